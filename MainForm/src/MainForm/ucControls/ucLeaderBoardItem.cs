/*
 * Shows one leaderboard row: four centred labels at fixed columns, filled from a LeaderBoard
 * record by the Info setter. Setting Info to null blanks every column except Index, which is set
 * on its own.
 */
using System.Drawing;
using System.Windows.Forms;

namespace MainForm.ucControls
{
    /// <summary>
    /// 排行榜的一行：排名、昵称、分数（MoNiKaoShi.Score）、用时。Info 为 null 时清空该行。
    /// </summary>
    public class ucLeaderBoardItem : UserControl
    {
        private readonly Label lblIndex = new Label();
        private readonly Label lblNick = new Label();
        private readonly Label lblRight = new Label();
        private readonly Label lblTime = new Label();
        private global::Helper.LeaderBoard info;

        public ucLeaderBoardItem()
        {
            // 列宽与 ucLeaderBoardItems 的表头一致
            AddColumn(lblIndex, 0, 66);
            // Each column starts one pixel before the previous one ends (0+66 = 66 versus 65), so
            // neighbouring columns overlap by a pixel.
            AddColumn(lblNick, 65, 208);
            AddColumn(lblRight, 272, 76);
            AddColumn(lblTime, 347, 119);
        }

        private void AddColumn(Label label, int x, int width)
        {
            label.Location = new Point(x, 0);
            label.Size = new Size(width, 37);
            label.TextAlign = ContentAlignment.MiddleCenter;
            label.Font = new Font("宋体", 12F);
            Controls.Add(label);
        }

        public string Index
        {
            get { return lblIndex.Text; }
            set { lblIndex.Text = value; }
        }

        public global::Helper.LeaderBoard Info
        {
            get { return info; }
            set
            {
                info = value;
                lblNick.Text = value == null ? string.Empty : value.user_info;
                // The score is derived from right_num by MoNiKaoShi.Score rather than shown as a
                // raw count.
                lblRight.Text = value == null ? string.Empty : MoNiKaoShi.Score(value.right_num).ToString();
                int seconds;
                // A numeric spend_time is read as seconds, so "125" shows as 2分5秒; any other text
                // is shown unchanged.
                lblTime.Text = value == null ? string.Empty : int.TryParse(value.spend_time, out seconds) ? (seconds / 60) + "分" + (seconds % 60) + "秒" : value.spend_time;
            }
        }
    }
}
