namespace MainForm.ucControls
{
    partial class ucSubject1Chapter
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

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.zjlxpanel = new System.Windows.Forms.Panel();
            this.zjZT = new MyControls.Button();
            this.zjJSCZ = new MyControls.Button();
            this.zjAQXC = new MyControls.Button();
            this.zjJTXH = new MyControls.Button();
            this.zjAQFL = new MyControls.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.label11 = new System.Windows.Forms.Label();
            this.zjlxpanel.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // zjlxpanel
            // 
            this.zjlxpanel.BackColor = System.Drawing.Color.FromArgb(231, 231, 231);
            this.zjlxpanel.Controls.Add(this.zjZT);
            this.zjlxpanel.Controls.Add(this.zjJSCZ);
            this.zjlxpanel.Controls.Add(this.zjAQXC);
            this.zjlxpanel.Controls.Add(this.zjJTXH);
            this.zjlxpanel.Controls.Add(this.zjAQFL);
            this.zjlxpanel.Controls.Add(this.panel1);
            this.zjlxpanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.zjlxpanel.Location = new System.Drawing.Point(0, 0);
            this.zjlxpanel.Margin = new System.Windows.Forms.Padding(0);
            this.zjlxpanel.Name = "zjlxpanel";
            this.zjlxpanel.Size = new System.Drawing.Size(656, 424);
            this.zjlxpanel.TabIndex = 8;
            // 
            // zjZT
            // 
            this.zjZT.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.zjZT.BackColor = System.Drawing.Color.FromArgb(243, 249, 252);
            this.zjZT.Count = null;
            this.zjZT.CtMaxSorce = 0;
            this.zjZT.CtSorce = 0;
            this.zjZT.IndexImg = global::MainForm.Properties.Resources.num5;
            this.zjZT.Iscuoti = false;
            this.zjZT.labeltext = "客车专题   （共57题）";
            this.zjZT.Location = new System.Drawing.Point(0, 260);
            this.zjZT.Margin = new System.Windows.Forms.Padding(0);
            this.zjZT.Name = "zjZT";
            this.zjZT.ScMaxSorce = 0;
            this.zjZT.ScSorce = 0;
            this.zjZT.ShowCuoTi = false;
            this.zjZT.Size = new System.Drawing.Size(656, 54);
            this.zjZT.SQL = "";
            this.zjZT.StaySelected = false;
            this.zjZT.TabIndex = 20;
            this.zjZT.Click += new System.EventHandler(this.zjZT_Click);
            // 
            // zjJSCZ
            // 
            this.zjJSCZ.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.zjJSCZ.BackColor = System.Drawing.Color.FromArgb(243, 249, 252);
            this.zjJSCZ.Count = null;
            this.zjJSCZ.CtMaxSorce = 0;
            this.zjJSCZ.CtSorce = 0;
            this.zjJSCZ.IndexImg = global::MainForm.Properties.Resources.num4;
            this.zjJSCZ.Iscuoti = false;
            this.zjJSCZ.labeltext = "机动车驾驶操作相关基础知识  （共109题）";
            this.zjJSCZ.Location = new System.Drawing.Point(0, 205);
            this.zjJSCZ.Margin = new System.Windows.Forms.Padding(0);
            this.zjJSCZ.Name = "zjJSCZ";
            this.zjJSCZ.ScMaxSorce = 0;
            this.zjJSCZ.ScSorce = 0;
            this.zjJSCZ.ShowCuoTi = false;
            this.zjJSCZ.Size = new System.Drawing.Size(656, 54);
            this.zjJSCZ.SQL = "";
            this.zjJSCZ.StaySelected = false;
            this.zjJSCZ.TabIndex = 19;
            this.zjJSCZ.Click += new System.EventHandler(this.zjJSCZ_Click);
            // 
            // zjAQXC
            // 
            this.zjAQXC.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.zjAQXC.BackColor = System.Drawing.Color.FromArgb(243, 249, 252);
            this.zjAQXC.Count = null;
            this.zjAQXC.CtMaxSorce = 0;
            this.zjAQXC.CtSorce = 0;
            this.zjAQXC.IndexImg = global::MainForm.Properties.Resources.num3;
            this.zjAQXC.Iscuoti = false;
            this.zjAQXC.labeltext = "安全行车、文明驾驶基础知识  (共187题）";
            this.zjAQXC.Location = new System.Drawing.Point(0, 150);
            this.zjAQXC.Margin = new System.Windows.Forms.Padding(0);
            this.zjAQXC.Name = "zjAQXC";
            this.zjAQXC.ScMaxSorce = 0;
            this.zjAQXC.ScSorce = 0;
            this.zjAQXC.ShowCuoTi = false;
            this.zjAQXC.Size = new System.Drawing.Size(656, 54);
            this.zjAQXC.SQL = "";
            this.zjAQXC.StaySelected = false;
            this.zjAQXC.TabIndex = 18;
            this.zjAQXC.Click += new System.EventHandler(this.zjAQXC_Click);
            // 
            // zjJTXH
            // 
            this.zjJTXH.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.zjJTXH.BackColor = System.Drawing.Color.FromArgb(243, 249, 252);
            this.zjJTXH.Count = null;
            this.zjJTXH.CtMaxSorce = 0;
            this.zjJTXH.CtSorce = 0;
            this.zjJTXH.IndexImg = global::MainForm.Properties.Resources.num2;
            this.zjJTXH.Iscuoti = false;
            this.zjJTXH.labeltext = "交通信号 (共312题)";
            this.zjJTXH.Location = new System.Drawing.Point(0, 95);
            this.zjJTXH.Margin = new System.Windows.Forms.Padding(0);
            this.zjJTXH.Name = "zjJTXH";
            this.zjJTXH.ScMaxSorce = 0;
            this.zjJTXH.ScSorce = 0;
            this.zjJTXH.ShowCuoTi = false;
            this.zjJTXH.Size = new System.Drawing.Size(656, 54);
            this.zjJTXH.SQL = "";
            this.zjJTXH.StaySelected = false;
            this.zjJTXH.TabIndex = 17;
            this.zjJTXH.Click += new System.EventHandler(this.zjJTXH_Click);
            // 
            // zjAQFL
            // 
            this.zjAQFL.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.zjAQFL.BackColor = System.Drawing.Color.FromArgb(243, 249, 252);
            this.zjAQFL.Count = null;
            this.zjAQFL.CtMaxSorce = 0;
            this.zjAQFL.CtSorce = 0;
            this.zjAQFL.IndexImg = global::MainForm.Properties.Resources.num1;
            this.zjAQFL.Iscuoti = false;
            this.zjAQFL.labeltext = "道路交通安全法律、法规和规章  (共365题)";
            this.zjAQFL.Location = new System.Drawing.Point(0, 40);
            this.zjAQFL.Margin = new System.Windows.Forms.Padding(0);
            this.zjAQFL.Name = "zjAQFL";
            this.zjAQFL.ScMaxSorce = 0;
            this.zjAQFL.ScSorce = 0;
            this.zjAQFL.ShowCuoTi = false;
            this.zjAQFL.Size = new System.Drawing.Size(656, 54);
            this.zjAQFL.SQL = "";
            this.zjAQFL.StaySelected = false;
            this.zjAQFL.TabIndex = 16;
            this.zjAQFL.Click += new System.EventHandler(this.zjAQFL_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.linkLabel1);
            this.panel1.Controls.Add(this.label11);
            this.panel1.Cursor = System.Windows.Forms.Cursors.Default;
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(656, 40);
            this.panel1.TabIndex = 15;
            // 
            // linkLabel1
            // 
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.linkLabel1.Location = new System.Drawing.Point(25, 15);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(41, 12);
            this.linkLabel1.TabIndex = 21;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "科目一";
            this.linkLabel1.Click += new System.EventHandler(this.btnBack_Click);
            this.linkLabel1.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.linkLabel1_PreviewKeyDown);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Cursor = System.Windows.Forms.Cursors.Default;
            this.label11.Font = new System.Drawing.Font("宋体", 9F);
            this.label11.Location = new System.Drawing.Point(72, 15);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(77, 12);
            this.label11.TabIndex = 8;
            this.label11.Text = "->  章节练习";
            // 
            // ucSubject1Chapter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.zjlxpanel);
            this.Name = "ucSubject1Chapter";
            this.Size = new System.Drawing.Size(656, 424);
            this.zjlxpanel.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel zjlxpanel;
        private System.Windows.Forms.Label label11;
        private MyControls.Button zjZT;
        private MyControls.Button zjJSCZ;
        private MyControls.Button zjAQXC;
        private MyControls.Button zjJTXH;
        private MyControls.Button zjAQFL;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.LinkLabel linkLabel1;
    }
}
