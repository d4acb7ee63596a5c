namespace MainForm.ucControls
{
    partial class ucSubject1Sub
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
            this.label1 = new System.Windows.Forms.Label();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.userControl191 = new MyControls.Button();
            this.label28 = new System.Windows.Forms.Label();
            this.userControl184 = new MyControls.Button();
            this.userControl185 = new MyControls.Button();
            this.userControl188 = new MyControls.Button();
            this.userControl189 = new MyControls.Button();
            this.userControl190 = new MyControls.Button();
            this.lblTitle = new System.Windows.Forms.Label();
            this.zjlxpanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // zjlxpanel
            // 
            this.zjlxpanel.BackColor = System.Drawing.Color.FromArgb(231, 231, 231);
            this.zjlxpanel.Controls.Add(this.label1);
            this.zjlxpanel.Controls.Add(this.linkLabel1);
            this.zjlxpanel.Controls.Add(this.userControl191);
            this.zjlxpanel.Controls.Add(this.label28);
            this.zjlxpanel.Controls.Add(this.userControl184);
            this.zjlxpanel.Controls.Add(this.userControl185);
            this.zjlxpanel.Controls.Add(this.userControl188);
            this.zjlxpanel.Controls.Add(this.userControl189);
            this.zjlxpanel.Controls.Add(this.userControl190);
            this.zjlxpanel.Controls.Add(this.lblTitle);
            this.zjlxpanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.zjlxpanel.Location = new System.Drawing.Point(0, 0);
            this.zjlxpanel.Name = "zjlxpanel";
            this.zjlxpanel.Size = new System.Drawing.Size(902, 497);
            this.zjlxpanel.TabIndex = 8;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(72, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(17, 12);
            this.label1.TabIndex = 34;
            this.label1.Text = "->";
            // 
            // linkLabel1
            // 
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.linkLabel1.Location = new System.Drawing.Point(25, 15);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(41, 12);
            this.linkLabel1.TabIndex = 36;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "科目一";
            this.linkLabel1.Click += new System.EventHandler(this.btnBack_Click);
            this.linkLabel1.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.linkLabel1_PreviewKeyDown);
            // 
            // userControl191
            // 
            this.userControl191.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.userControl191.BackColor = System.Drawing.Color.FromArgb(243, 249, 252);
            this.userControl191.Count = null;
            this.userControl191.CtMaxSorce = 0;
            this.userControl191.CtSorce = 0;
            this.userControl191.IndexImg = global::MainForm.Properties.Resources.num2;
            this.userControl191.Iscuoti = false;
            this.userControl191.labeltext = "道路交通安全法律,法规和规章";
            this.userControl191.Location = new System.Drawing.Point(0, 95);
            this.userControl191.Name = "userControl191";
            this.userControl191.ScMaxSorce = 0;
            this.userControl191.ScSorce = 0;
            this.userControl191.ShowCuoTi = true;
            this.userControl191.Size = new System.Drawing.Size(899, 54);
            this.userControl191.SQL = "";
            this.userControl191.StaySelected = false;
            this.userControl191.TabIndex = 31;
            this.userControl191.Click += new System.EventHandler(this.SCButtonClick);
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.BackColor = System.Drawing.Color.FromArgb(243, 249, 252);
            this.label28.Location = new System.Drawing.Point(140, 169);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(47, 12);
            this.label28.TabIndex = 27;
            this.label28.Text = "label28";
            this.label28.Visible = false;
            // 
            // userControl184
            // 
            this.userControl184.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.userControl184.BackColor = System.Drawing.Color.FromArgb(243, 249, 252);
            this.userControl184.Count = null;
            this.userControl184.CtMaxSorce = 0;
            this.userControl184.CtSorce = 0;
            this.userControl184.IndexImg = global::MainForm.Properties.Resources.num6;
            this.userControl184.Iscuoti = false;
            this.userControl184.labeltext = "客车专题";
            this.userControl184.Location = new System.Drawing.Point(0, 315);
            this.userControl184.Name = "userControl184";
            this.userControl184.ScMaxSorce = 0;
            this.userControl184.ScSorce = 0;
            this.userControl184.ShowCuoTi = true;
            this.userControl184.Size = new System.Drawing.Size(899, 54);
            this.userControl184.SQL = "";
            this.userControl184.StaySelected = false;
            this.userControl184.TabIndex = 35;
            this.userControl184.Click += new System.EventHandler(this.SCButtonClick);
            // 
            // userControl185
            // 
            this.userControl185.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.userControl185.BackColor = System.Drawing.Color.FromArgb(243, 249, 252);
            this.userControl185.Count = null;
            this.userControl185.CtMaxSorce = 0;
            this.userControl185.CtSorce = 0;
            this.userControl185.IndexImg = global::MainForm.Properties.Resources.num5;
            this.userControl185.Iscuoti = false;
            this.userControl185.labeltext = "机动车驾驶操作相关基础知识";
            this.userControl185.Location = new System.Drawing.Point(0, 260);
            this.userControl185.Name = "userControl185";
            this.userControl185.ScMaxSorce = 0;
            this.userControl185.ScSorce = 0;
            this.userControl185.ShowCuoTi = true;
            this.userControl185.Size = new System.Drawing.Size(899, 54);
            this.userControl185.SQL = "";
            this.userControl185.StaySelected = false;
            this.userControl185.TabIndex = 34;
            this.userControl185.Click += new System.EventHandler(this.SCButtonClick);
            // 
            // userControl188
            // 
            this.userControl188.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.userControl188.BackColor = System.Drawing.Color.FromArgb(243, 249, 252);
            this.userControl188.Count = null;
            this.userControl188.CtMaxSorce = 0;
            this.userControl188.CtSorce = 0;
            this.userControl188.IndexImg = global::MainForm.Properties.Resources.num4;
            this.userControl188.Iscuoti = false;
            this.userControl188.labeltext = "安全行车、文明驾驶基础知识";
            this.userControl188.Location = new System.Drawing.Point(0, 205);
            this.userControl188.Name = "userControl188";
            this.userControl188.ScMaxSorce = 0;
            this.userControl188.ScSorce = 0;
            this.userControl188.ShowCuoTi = true;
            this.userControl188.Size = new System.Drawing.Size(899, 54);
            this.userControl188.SQL = "";
            this.userControl188.StaySelected = false;
            this.userControl188.TabIndex = 33;
            this.userControl188.Click += new System.EventHandler(this.SCButtonClick);
            // 
            // userControl189
            // 
            this.userControl189.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.userControl189.BackColor = System.Drawing.Color.FromArgb(243, 249, 252);
            this.userControl189.Count = null;
            this.userControl189.CtMaxSorce = 0;
            this.userControl189.CtSorce = 0;
            this.userControl189.IndexImg = global::MainForm.Properties.Resources.num3;
            this.userControl189.Iscuoti = false;
            this.userControl189.labeltext = "交通信号";
            this.userControl189.Location = new System.Drawing.Point(0, 150);
            this.userControl189.Name = "userControl189";
            this.userControl189.ScMaxSorce = 0;
            this.userControl189.ScSorce = 0;
            this.userControl189.ShowCuoTi = true;
            this.userControl189.Size = new System.Drawing.Size(899, 54);
            this.userControl189.SQL = "";
            this.userControl189.StaySelected = false;
            this.userControl189.TabIndex = 32;
            this.userControl189.Click += new System.EventHandler(this.SCButtonClick);
            // 
            // userControl190
            // 
            this.userControl190.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.userControl190.BackColor = System.Drawing.Color.FromArgb(243, 249, 252);
            this.userControl190.Count = null;
            this.userControl190.CtMaxSorce = 0;
            this.userControl190.CtSorce = 0;
            this.userControl190.IndexImg = global::MainForm.Properties.Resources.num1;
            this.userControl190.Iscuoti = false;
            this.userControl190.labeltext = "全部收藏";
            this.userControl190.Location = new System.Drawing.Point(0, 40);
            this.userControl190.Name = "userControl190";
            this.userControl190.ScMaxSorce = 0;
            this.userControl190.ScSorce = 0;
            this.userControl190.ShowCuoTi = true;
            this.userControl190.Size = new System.Drawing.Size(899, 54);
            this.userControl190.SQL = "";
            this.userControl190.StaySelected = false;
            this.userControl190.TabIndex = 21;
            this.userControl190.Click += new System.EventHandler(this.SCButtonClick);
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Location = new System.Drawing.Point(95, 15);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(53, 12);
            this.lblTitle.TabIndex = 8;
            this.lblTitle.Text = "章节练习";
            // 
            // ucSubject1Sub
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.zjlxpanel);
            this.Name = "ucSubject1Sub";
            this.Size = new System.Drawing.Size(902, 497);
            this.zjlxpanel.ResumeLayout(false);
            this.zjlxpanel.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel zjlxpanel;
        private System.Windows.Forms.Label lblTitle;
        private MyControls.Button userControl191;
        private System.Windows.Forms.Label label28;
        private MyControls.Button userControl184;
        private MyControls.Button userControl185;
        private MyControls.Button userControl188;
        private MyControls.Button userControl189;
        private MyControls.Button userControl190;
        private System.Windows.Forms.LinkLabel linkLabel1;
        private System.Windows.Forms.Label label1;
    }
}
