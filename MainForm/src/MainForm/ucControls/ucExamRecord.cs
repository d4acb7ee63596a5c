/*
 * Lists the stored exam records in a tree, newest first, coloured by pass or fail, above a summary
 * of attempts and pass rate. Clicking a record shows its details in the embedded record view;
 * clicking the root brings the summary panel back. The click handler maps a node back to its
 * record by position, so it depends on the order Init builds. Both link labels raise
 * ChangeTabIndex, on a left click or the Return key, so the host can switch tabs.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace MainForm.ucControls
{
    using Helper = global::Helper;
    public partial class ucExamRecord : UserControl
    {
        public delegate void ChangeTabIndexDelegate(Helper.FormTabIndex index);
        public event ChangeTabIndexDelegate ChangeTabIndex;

        public ucExamRecord()
        {
            InitializeComponent();
        }

        public void Init()
        {
            linkLabel1.Text = Confige.subject == Helper.Subject.One ? "科目一" : "科目四";
            treeExam.Nodes[0].Nodes.Clear();
            int passed = 0;
            int failed = 0;
            // Walks the list backwards, so the last record in Confige.allExam becomes the first
            // child node.
            for (int i = Confige.allExam.Count-1; i >= 0; --i)
            {
                if (Confige.allExam.Count == 0) break;
                string text = string.Format("{0} {1}", DateTime.Parse(Confige.allExam[i].date).ToString("yyyy-MM-dd HH:mm:ss"), Confige.allExam[i].exam_type == ExamRecord.ExamType.general ? "模拟考试" : "全真模式");
                var node = treeExam.Nodes[0].Nodes.Add(text);
                // A score of 90 or more counts as a pass and is shown in green; any lower score
                // counts as a fail and is shown in red.
                if (Confige.allExam[i].source >= 90)
                {
                    ++passed;
                    node.ForeColor = Color.Green;
                }
                else
                {
                    ++failed;
                    node.ForeColor = Color.Red;
                }
            }
            lblExamCount.Text = string.Format("考试次数{0}次，驾考标兵{1}次，马路杀手{2}次", Confige.allExam.Count, passed, failed);
            // With 7 passes out of 20 the ratio is 0.35, which P0 formats as a whole percent
            // (35%). An empty list shows "0%" instead of dividing by zero.
            lblPresent.Text = Confige.allExam.Count > 0 ? ((float)passed / Confige.allExam.Count).ToString("P0") : "0%";
            treeExam.Nodes[0].Expand();
        }

        private void linkLabel2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (e.Button == MouseButtons.Left && ChangeTabIndex != null)
            {
                ChangeTabIndex(Helper.FormTabIndex.Examination);
            }
        }

        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (e.Button == MouseButtons.Left && ChangeTabIndex != null)
            {
                ChangeTabIndex(Helper.FormTabIndex.Subject1and4);
            }
        }

        private void treeExam_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                string path = e.Node.FullPath;
                // Only child nodes have a separator in FullPath, so a click on the root shows the
                // summary panel instead.
                if (path.Split('\\').Length > 1)
                {
                    panel1.Visible = false;
                    // Undoes the reversal from Init: with 5 records, node 0 maps to index 4 and
                    // node 4 maps to index 0.
                    var kaoshijilu = Confige.allExam[Confige.allExam.Count - e.Node.Index - 1];
                    ucExamRecord1.ShowInfo = false;
                    ucExamRecord1.Init(Confige.user_nick, kaoshijilu);
                    lblSorce.Text = kaoshijilu.source.ToString();
                    // The time is a number of seconds; 125 shows as "2:5", because the seconds are
                    // not zero-padded.
                    lblSpentTime.Text = (int.Parse(kaoshijilu.time) / 60) + ":" + (int.Parse(kaoshijilu.time) % 60);
                }
                else
                {
                    panel1.Visible = true;
                }
            }
        }

        private void linkLabel2_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Return &&
                ChangeTabIndex != null)
                ChangeTabIndex(Helper.FormTabIndex.Examination);
        }

        private void linkLabel1_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Return && ChangeTabIndex != null)
                ChangeTabIndex(Helper.FormTabIndex.Subject1and4);
        }
    }
}
