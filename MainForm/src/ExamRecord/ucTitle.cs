/*
 * A title strip whose text, set through LabelText, is centred in a bold label that fills the whole
 * control.
 */
using System.Drawing;
using System.Windows.Forms;

namespace ExamRecord
{
    /// <summary>
    /// 标题栏
    /// </summary>
    public class ucTitle : UserControl
    {
        private readonly Label lblText = new Label();

        public ucTitle()
        {
            lblText.Dock = DockStyle.Fill;
            lblText.TextAlign = ContentAlignment.MiddleCenter;
            // The transparent label lets the control's own background show behind the text.
            lblText.BackColor = Color.Transparent;
            lblText.Font = new Font("宋体", 12F, FontStyle.Bold);
            Controls.Add(lblText);
        }

        public string LabelText
        {
            get { return lblText.Text; }
            set { lblText.Text = value; }
        }
    }
}
