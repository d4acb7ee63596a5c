/*
 * Shows one exam record as a result sheet: a candidate line, a multi-line detail block and a large
 * score, each in its own label. Init fills all three from a record, and ShowInfo only toggles the
 * candidate line, so it can be set before or after Init.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ExamRecord
{
    /// <summary>
    /// 一次考试的成绩单。ShowInfo 决定是否显示考生姓名一行。
    /// </summary>
    public class ucExamRecord : UserControl
    {
        private readonly Label lblName = new Label();
        private readonly Label lblDetail = new Label();
        private readonly Label lblSource = new Label();

        public ucExamRecord()
        {
            lblName.Location = new Point(20, 20);
            lblName.AutoSize = true;
            lblDetail.Location = new Point(20, 50);
            lblDetail.AutoSize = true;
            lblDetail.Font = new Font("宋体", 12F);
            lblSource.Location = new Point(20, 220);
            lblSource.AutoSize = true;
            lblSource.Font = new Font("宋体", 36F, FontStyle.Bold);
            lblName.BackColor = lblDetail.BackColor = lblSource.BackColor = Color.Transparent;
            Controls.Add(lblName);
            Controls.Add(lblDetail);
            Controls.Add(lblSource);
        }

        public bool ShowInfo
        {
            get { return lblName.Visible; }
            set { lblName.Visible = value; }
        }

        public void Init(string nick, kaoshijilu record)
        {
            lblName.Text = "考生：" + nick + "  " + record.sex;
            // The time field holds whole seconds as text, so "125" becomes 2分5秒 below; text that
            // is not a number makes int.Parse throw.
            int seconds = int.Parse(record.time);
            // The stored date is parsed again and rewritten in a fixed pattern, and a date that
            // does not parse throws here.
            lblDetail.Text = string.Format("车型：{0}\n考试时间：{1}\n用时：{2}分{3}秒\n题数：{4}\n答对：{5}\n答错：{6}\n正确率：{7}",
                record.cartype, DateTime.Parse(record.date).ToString("yyyy-MM-dd HH:mm:ss"), seconds / 60, seconds % 60, record.sum, record.rightnum, record.wrongnum, record.rightlv);
            lblSource.Text = record.source + "分";
            // 90 分及以上为通过
            lblSource.ForeColor = record.source >= 90 ? Color.Green : Color.Red;
        }
    }
}
