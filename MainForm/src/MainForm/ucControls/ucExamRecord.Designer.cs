namespace MainForm.ucControls
{
    partial class ucExamRecord
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.Windows.Forms.TreeNode rootNode = new System.Windows.Forms.TreeNode("全部考试记录");
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucExamRecord));
            this.label3 = new System.Windows.Forms.Label();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.label1 = new System.Windows.Forms.Label();
            this.panel33 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.linkLabel2 = new System.Windows.Forms.LinkLabel();
            this.treeExam = new System.Windows.Forms.TreeView();
            this.ucExamRecord1 = new ExamRecord.ucExamRecord();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblPresent = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.ucTitle1 = new ExamRecord.ucTitle();
            this.lblExamCount = new System.Windows.Forms.Label();
            this.lblSorce = new System.Windows.Forms.Label();
            this.lblSpentTime = new System.Windows.Forms.Label();
            this.panel33.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("宋体", 9F);
            this.label3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label3.Location = new System.Drawing.Point(72, 15);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(17, 12);
            this.label3.TabIndex = 36;
            this.label3.Text = "->";
            // 
            // linkLabel1
            // 
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.linkLabel1.Location = new System.Drawing.Point(25, 15);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(41, 12);
            this.linkLabel1.TabIndex = 1;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "科目四";
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            this.linkLabel1.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.linkLabel1_PreviewKeyDown);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("宋体", 9F);
            this.label1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label1.Location = new System.Drawing.Point(177, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 12);
            this.label1.TabIndex = 11;
            this.label1.Text = "全部考试记录";
            // 
            // panel33
            // 
            this.panel33.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(231)))), ((int)(((byte)(231)))));
            this.panel33.Controls.Add(this.label2);
            this.panel33.Controls.Add(this.linkLabel2);
            this.panel33.Controls.Add(this.label3);
            this.panel33.Controls.Add(this.linkLabel1);
            this.panel33.Controls.Add(this.label1);
            this.panel33.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel33.Location = new System.Drawing.Point(0, 0);
            this.panel33.Name = "panel33";
            this.panel33.Size = new System.Drawing.Size(900, 40);
            this.panel33.TabIndex = 16;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("宋体", 9F);
            this.label2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label2.Location = new System.Drawing.Point(154, 15);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(17, 12);
            this.label2.TabIndex = 38;
            this.label2.Text = "->";
            // 
            // linkLabel2
            // 
            this.linkLabel2.AutoSize = true;
            this.linkLabel2.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.linkLabel2.Location = new System.Drawing.Point(95, 15);
            this.linkLabel2.Name = "linkLabel2";
            this.linkLabel2.Size = new System.Drawing.Size(53, 12);
            this.linkLabel2.TabIndex = 37;
            this.linkLabel2.TabStop = true;
            this.linkLabel2.Text = "考试记录";
            this.linkLabel2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel2_LinkClicked);
            this.linkLabel2.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.linkLabel2_PreviewKeyDown);
            // 
            // treeExam
            // 
            this.treeExam.Dock = System.Windows.Forms.DockStyle.Left;
            this.treeExam.Location = new System.Drawing.Point(0, 40);
            this.treeExam.Name = "treeExam";
            rootNode.Name = "Root";
            rootNode.Text = "全部考试记录";
            this.treeExam.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            rootNode});
            this.treeExam.ShowRootLines = false;
            this.treeExam.Size = new System.Drawing.Size(231, 465);
            this.treeExam.TabIndex = 17;
            this.treeExam.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.treeExam_NodeMouseClick);
            // 
            // ucExamRecord1
            // 
            this.ucExamRecord1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ucExamRecord1.BackgroundImage")));
            this.ucExamRecord1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.ucExamRecord1.Location = new System.Drawing.Point(380, 55);
            this.ucExamRecord1.Name = "ucExamRecord1";
            this.ucExamRecord1.ShowInfo = false;
            this.ucExamRecord1.Size = new System.Drawing.Size(345, 407);
            this.ucExamRecord1.TabIndex = 18;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lblPresent);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.ucTitle1);
            this.panel1.Controls.Add(this.lblExamCount);
            this.panel1.Location = new System.Drawing.Point(281, 55);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(577, 407);
            this.panel1.TabIndex = 19;
            // 
            // lblPresent
            // 
            this.lblPresent.Font = new System.Drawing.Font("宋体", 100F, System.Drawing.FontStyle.Bold);
            this.lblPresent.Location = new System.Drawing.Point(3, 135);
            this.lblPresent.Name = "lblPresent";
            this.lblPresent.Size = new System.Drawing.Size(571, 191);
            this.lblPresent.TabIndex = 23;
            this.lblPresent.Text = "100%";
            this.lblPresent.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold);
            this.label4.Location = new System.Drawing.Point(3, 88);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(571, 20);
            this.label4.TabIndex = 22;
            this.label4.Text = "考试通过率";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ucTitle1
            // 
            this.ucTitle1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ucTitle1.BackgroundImage")));
            this.ucTitle1.LabelText = "科目一小车考试记录";
            this.ucTitle1.Location = new System.Drawing.Point(190, 14);
            this.ucTitle1.Name = "ucTitle1";
            this.ucTitle1.Size = new System.Drawing.Size(220, 30);
            this.ucTitle1.TabIndex = 21;
            this.ucTitle1.TabStop = false;
            // 
            // lblExamCount
            // 
            this.lblExamCount.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold);
            this.lblExamCount.Location = new System.Drawing.Point(3, 56);
            this.lblExamCount.Name = "lblExamCount";
            this.lblExamCount.Size = new System.Drawing.Size(571, 20);
            this.lblExamCount.TabIndex = 20;
            this.lblExamCount.Text = "考试次数20次，驾考标兵1次，马路杀手19次";
            this.lblExamCount.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblSorce
            // 
            this.lblSorce.AutoSize = true;
            this.lblSorce.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblSorce.Location = new System.Drawing.Point(490, 367);
            this.lblSorce.Name = "lblSorce";
            this.lblSorce.Size = new System.Drawing.Size(41, 12);
            this.lblSorce.TabIndex = 20;
            this.lblSorce.Text = "label5";
            // 
            // lblSpentTime
            // 
            this.lblSpentTime.AutoSize = true;
            this.lblSpentTime.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblSpentTime.Location = new System.Drawing.Point(490, 390);
            this.lblSpentTime.Name = "lblSpentTime";
            this.lblSpentTime.Size = new System.Drawing.Size(41, 12);
            this.lblSpentTime.TabIndex = 21;
            this.lblSpentTime.Text = "label5";
            // 
            // ucExamRecord
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(231)))), ((int)(((byte)(231)))));
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.lblSpentTime);
            this.Controls.Add(this.lblSorce);
            this.Controls.Add(this.ucExamRecord1);
            this.Controls.Add(this.treeExam);
            this.Controls.Add(this.panel33);
            this.Name = "ucExamRecord";
            this.Size = new System.Drawing.Size(900, 505);
            this.panel33.ResumeLayout(false);
            this.panel33.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.LinkLabel linkLabel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel33;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.LinkLabel linkLabel2;
        private System.Windows.Forms.TreeView treeExam;
        private ExamRecord.ucExamRecord ucExamRecord1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label4;
        private ExamRecord.ucTitle ucTitle1;
        private System.Windows.Forms.Label lblExamCount;
        private System.Windows.Forms.Label lblPresent;
        private System.Windows.Forms.Label lblSorce;
        private System.Windows.Forms.Label lblSpentTime;
    }
}
