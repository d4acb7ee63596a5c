/*
 * Fills a fixed table of ten leaderboard rows from an array of entries; the rows and the four
 * header labels above them are laid out in the designer, and Init maps array position to row, so
 * the first entry goes to row 1.
 */
using System.Drawing.Drawing2D;
using System.Media;
using System.Windows.Forms;
using Helper;

using MainForm.Properties;

namespace MainForm.ucControls
{
    public partial class ucLeaderBoardItems : UserControl
    {
        public ucLeaderBoardItems()
        {
            InitializeComponent();
        }

        public void Init(global::Helper.LeaderBoard[] info)
        {
            // Each row gets the entry at its position, or null when the array is shorter; entries
            // after the tenth are ignored, and a null array throws on Length.
            ucLeaderBoardItem1.Info = info.Length > 0 ? info[0] : null;
            ucLeaderBoardItem2.Info = info.Length > 1 ? info[1] : null;
            ucLeaderBoardItem3.Info = info.Length > 2 ? info[2] : null;
            ucLeaderBoardItem4.Info = info.Length > 3 ? info[3] : null;
            ucLeaderBoardItem5.Info = info.Length > 4 ? info[4] : null;
            ucLeaderBoardItem6.Info = info.Length > 5 ? info[5] : null;
            ucLeaderBoardItem7.Info = info.Length > 6 ? info[6] : null;
            ucLeaderBoardItem8.Info = info.Length > 7 ? info[7] : null;
            ucLeaderBoardItem9.Info = info.Length > 8 ? info[8] : null;
            ucLeaderBoardItem10.Info = info.Length > 9 ? info[9] : null;
        }
    }
}
