namespace MainForm.ucControls
{
    partial class ucSubject4Sub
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
            this.kemu4scpanel = new System.Windows.Forms.Panel();
            this.userControl199 = new MyControls.Button();
            this.userControl198 = new MyControls.Button();
            this.userControl193 = new MyControls.Button();
            this.userControl194 = new MyControls.Button();
            this.userControl195 = new MyControls.Button();
            this.userControl196 = new MyControls.Button();
            this.userControl192 = new MyControls.Button();
            this.userControl197 = new MyControls.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.lblTitle = new System.Windows.Forms.Label();
            this.kemu4scpanel.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // kemu4scpanel
            // 
            this.kemu4scpanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(231)))), ((int)(((byte)(231)))));
            this.kemu4scpanel.Controls.Add(this.userControl199);
            this.kemu4scpanel.Controls.Add(this.userControl198);
            this.kemu4scpanel.Controls.Add(this.userControl193);
            this.kemu4scpanel.Controls.Add(this.userControl194);
            this.kemu4scpanel.Controls.Add(this.userControl195);
            this.kemu4scpanel.Controls.Add(this.userControl196);
            this.kemu4scpanel.Controls.Add(this.userControl192);
            this.kemu4scpanel.Controls.Add(this.userControl197);
            this.kemu4scpanel.Controls.Add(this.panel1);
            this.kemu4scpanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kemu4scpanel.Location = new System.Drawing.Point(0, 0);
            this.kemu4scpanel.Name = "kemu4scpanel";
            this.kemu4scpanel.Size = new System.Drawing.Size(900, 554);
            this.kemu4scpanel.TabIndex = 21;
            // 
            // userControl199
            // 
            this.userControl199.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.userControl199.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(249)))), ((int)(((byte)(252)))));
            this.userControl199.Count = null;
            this.userControl199.CtMaxSorce = 0;
            this.userControl199.CtSorce = 0;
            this.userControl199.IndexImg = global::MainForm.Properties.Resources.num8;
            this.userControl199.Iscuoti = false;
            this.userControl199.labeltext = "交通事故救护及常见危化品处置常识";
            this.userControl199.Location = new System.Drawing.Point(0, 425);
            this.userControl199.Name = "userControl199";
            this.userControl199.ScMaxSorce = 0;
            this.userControl199.ScSorce = 0;
            this.userControl199.ShowCuoTi = true;
            this.userControl199.Size = new System.Drawing.Size(900, 54);
            this.userControl199.SQL = "";
            this.userControl199.StaySelected = false;
            this.userControl199.TabIndex = 34;
            this.userControl199.Click += new System.EventHandler(this.SCButtonClick);
            // 
            // userControl198
            // 
            this.userControl198.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.userControl198.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(249)))), ((int)(((byte)(252)))));
            this.userControl198.Count = null;
            this.userControl198.CtMaxSorce = 0;
            this.userControl198.CtSorce = 0;
            this.userControl198.IndexImg = global::MainForm.Properties.Resources.num7;
            this.userControl198.Iscuoti = false;
            this.userControl198.labeltext = "紧急情况下避险常识";
            this.userControl198.Location = new System.Drawing.Point(0, 370);
            this.userControl198.Name = "userControl198";
            this.userControl198.ScMaxSorce = 0;
            this.userControl198.ScSorce = 0;
            this.userControl198.ShowCuoTi = true;
            this.userControl198.Size = new System.Drawing.Size(900, 54);
            this.userControl198.SQL = "";
            this.userControl198.StaySelected = false;
            this.userControl198.TabIndex = 33;
            this.userControl198.Click += new System.EventHandler(this.SCButtonClick);
            // 
            // userControl193
            // 
            this.userControl193.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.userControl193.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(249)))), ((int)(((byte)(252)))));
            this.userControl193.Count = null;
            this.userControl193.CtMaxSorce = 0;
            this.userControl193.CtSorce = 0;
            this.userControl193.IndexImg = global::MainForm.Properties.Resources.num6;
            this.userControl193.Iscuoti = false;
            this.userControl193.labeltext = "恶劣气候和复杂道路条件下驾驶常识";
            this.userControl193.Location = new System.Drawing.Point(0, 315);
            this.userControl193.Name = "userControl193";
            this.userControl193.ScMaxSorce = 0;
            this.userControl193.ScSorce = 0;
            this.userControl193.ShowCuoTi = true;
            this.userControl193.Size = new System.Drawing.Size(900, 54);
            this.userControl193.SQL = "";
            this.userControl193.StaySelected = false;
            this.userControl193.TabIndex = 32;
            this.userControl193.Click += new System.EventHandler(this.SCButtonClick);
            // 
            // userControl194
            // 
            this.userControl194.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.userControl194.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(249)))), ((int)(((byte)(252)))));
            this.userControl194.Count = null;
            this.userControl194.CtMaxSorce = 0;
            this.userControl194.CtSorce = 0;
            this.userControl194.IndexImg = global::MainForm.Properties.Resources.num5;
            this.userControl194.Iscuoti = false;
            this.userControl194.labeltext = "驾驶职业道德和文明驾驶常识";
            this.userControl194.Location = new System.Drawing.Point(0, 260);
            this.userControl194.Name = "userControl194";
            this.userControl194.ScMaxSorce = 0;
            this.userControl194.ScSorce = 0;
            this.userControl194.ShowCuoTi = true;
            this.userControl194.Size = new System.Drawing.Size(900, 54);
            this.userControl194.SQL = "";
            this.userControl194.StaySelected = false;
            this.userControl194.TabIndex = 31;
            this.userControl194.Click += new System.EventHandler(this.SCButtonClick);
            // 
            // userControl195
            // 
            this.userControl195.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.userControl195.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(249)))), ((int)(((byte)(252)))));
            this.userControl195.Count = null;
            this.userControl195.CtMaxSorce = 0;
            this.userControl195.CtSorce = 0;
            this.userControl195.IndexImg = global::MainForm.Properties.Resources.num4;
            this.userControl195.Iscuoti = false;
            this.userControl195.labeltext = "常见交通标志、标线和交通手势辨识";
            this.userControl195.Location = new System.Drawing.Point(0, 205);
            this.userControl195.Name = "userControl195";
            this.userControl195.ScMaxSorce = 0;
            this.userControl195.ScSorce = 0;
            this.userControl195.ShowCuoTi = true;
            this.userControl195.Size = new System.Drawing.Size(900, 54);
            this.userControl195.SQL = "";
            this.userControl195.StaySelected = false;
            this.userControl195.TabIndex = 30;
            this.userControl195.Click += new System.EventHandler(this.SCButtonClick);
            // 
            // userControl196
            // 
            this.userControl196.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.userControl196.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(249)))), ((int)(((byte)(252)))));
            this.userControl196.Count = null;
            this.userControl196.CtMaxSorce = 0;
            this.userControl196.CtSorce = 0;
            this.userControl196.IndexImg = global::MainForm.Properties.Resources.num3;
            this.userControl196.Iscuoti = false;
            this.userControl196.labeltext = "安全行车常识";
            this.userControl196.Location = new System.Drawing.Point(0, 150);
            this.userControl196.Name = "userControl196";
            this.userControl196.ScMaxSorce = 0;
            this.userControl196.ScSorce = 0;
            this.userControl196.ShowCuoTi = true;
            this.userControl196.Size = new System.Drawing.Size(900, 54);
            this.userControl196.SQL = "";
            this.userControl196.StaySelected = false;
            this.userControl196.TabIndex = 29;
            this.userControl196.Click += new System.EventHandler(this.SCButtonClick);
            // 
            // userControl192
            // 
            this.userControl192.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.userControl192.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(249)))), ((int)(((byte)(252)))));
            this.userControl192.Count = null;
            this.userControl192.CtMaxSorce = 0;
            this.userControl192.CtSorce = 0;
            this.userControl192.IndexImg = global::MainForm.Properties.Resources.num2;
            this.userControl192.Iscuoti = false;
            this.userControl192.labeltext = "违法行为综合判断与案例分析";
            this.userControl192.Location = new System.Drawing.Point(0, 95);
            this.userControl192.Name = "userControl192";
            this.userControl192.ScMaxSorce = 0;
            this.userControl192.ScSorce = 0;
            this.userControl192.ShowCuoTi = true;
            this.userControl192.Size = new System.Drawing.Size(900, 54);
            this.userControl192.SQL = "";
            this.userControl192.StaySelected = false;
            this.userControl192.TabIndex = 28;
            this.userControl192.Click += new System.EventHandler(this.SCButtonClick);
            // 
            // userControl197
            // 
            this.userControl197.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.userControl197.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(249)))), ((int)(((byte)(252)))));
            this.userControl197.Count = null;
            this.userControl197.CtMaxSorce = 0;
            this.userControl197.CtSorce = 0;
            this.userControl197.IndexImg = global::MainForm.Properties.Resources.num1;
            this.userControl197.Iscuoti = false;
            this.userControl197.labeltext = "全部收藏";
            this.userControl197.Location = new System.Drawing.Point(0, 40);
            this.userControl197.Name = "userControl197";
            this.userControl197.ScMaxSorce = 0;
            this.userControl197.ScSorce = 0;
            this.userControl197.ShowCuoTi = true;
            this.userControl197.Size = new System.Drawing.Size(900, 54);
            this.userControl197.SQL = "";
            this.userControl197.StaySelected = false;
            this.userControl197.TabIndex = 27;
            this.userControl197.Click += new System.EventHandler(this.SCButtonClick);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.linkLabel1);
            this.panel1.Controls.Add(this.lblTitle);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(900, 40);
            this.panel1.TabIndex = 26;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(72, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(17, 12);
            this.label1.TabIndex = 11;
            this.label1.Text = "->";
            // 
            // linkLabel1
            // 
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.linkLabel1.Location = new System.Drawing.Point(25, 15);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(41, 12);
            this.linkLabel1.TabIndex = 40;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "科目四";
            this.linkLabel1.Click += new System.EventHandler(this.btnBack_Click);
            this.linkLabel1.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.linkLabel1_PreviewKeyDown);
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Location = new System.Drawing.Point(95, 15);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(53, 12);
            this.lblTitle.TabIndex = 8;
            this.lblTitle.Text = "我的收藏";
            // 
            // ucSubject4Sub
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.kemu4scpanel);
            this.Name = "ucSubject4Sub";
            this.Size = new System.Drawing.Size(900, 554);
            this.kemu4scpanel.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel kemu4scpanel;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Panel panel1;
        private MyControls.Button userControl199;
        private MyControls.Button userControl198;
        private MyControls.Button userControl193;
        private MyControls.Button userControl194;
        private MyControls.Button userControl195;
        private MyControls.Button userControl196;
        private MyControls.Button userControl192;
        private MyControls.Button userControl197;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.LinkLabel linkLabel1;
    }
}
