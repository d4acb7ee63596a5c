namespace MainForm.ucControls
{
    partial class ucSubject4Chapter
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
            this.kemu4zjlx = new System.Windows.Forms.Panel();
            this.userControl166 = new MyControls.Button();
            this.userControl165 = new MyControls.Button();
            this.userControl160 = new MyControls.Button();
            this.userControl161 = new MyControls.Button();
            this.userControl162 = new MyControls.Button();
            this.userControl163 = new MyControls.Button();
            this.userControl164 = new MyControls.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.label9 = new System.Windows.Forms.Label();
            this.kemu4zjlx.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // kemu4zjlx
            // 
            this.kemu4zjlx.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(231)))), ((int)(((byte)(231)))));
            this.kemu4zjlx.Controls.Add(this.userControl166);
            this.kemu4zjlx.Controls.Add(this.userControl165);
            this.kemu4zjlx.Controls.Add(this.userControl160);
            this.kemu4zjlx.Controls.Add(this.userControl161);
            this.kemu4zjlx.Controls.Add(this.userControl162);
            this.kemu4zjlx.Controls.Add(this.userControl163);
            this.kemu4zjlx.Controls.Add(this.userControl164);
            this.kemu4zjlx.Controls.Add(this.panel1);
            this.kemu4zjlx.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kemu4zjlx.Location = new System.Drawing.Point(0, 0);
            this.kemu4zjlx.Name = "kemu4zjlx";
            this.kemu4zjlx.Size = new System.Drawing.Size(811, 488);
            this.kemu4zjlx.TabIndex = 9;
            // 
            // userControl166
            // 
            this.userControl166.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.userControl166.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(249)))), ((int)(((byte)(252)))));
            this.userControl166.Count = null;
            this.userControl166.CtMaxSorce = 0;
            this.userControl166.CtSorce = 0;
            this.userControl166.IndexImg = global::MainForm.Properties.Resources.num7;
            this.userControl166.Iscuoti = false;
            this.userControl166.labeltext = "交通事故救护及常见危化品处置常识   （共42题）";
            this.userControl166.Location = new System.Drawing.Point(0, 370);
            this.userControl166.Name = "userControl166";
            this.userControl166.ScMaxSorce = 0;
            this.userControl166.ScSorce = 0;
            this.userControl166.ShowCuoTi = false;
            this.userControl166.Size = new System.Drawing.Size(811, 54);
            this.userControl166.SQL = "";
            this.userControl166.StaySelected = false;
            this.userControl166.TabIndex = 23;
            this.userControl166.Click += new System.EventHandler(this.userControl166_Click);
            // 
            // userControl165
            // 
            this.userControl165.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.userControl165.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(249)))), ((int)(((byte)(252)))));
            this.userControl165.Count = null;
            this.userControl165.CtMaxSorce = 0;
            this.userControl165.CtSorce = 0;
            this.userControl165.IndexImg = global::MainForm.Properties.Resources.num6;
            this.userControl165.Iscuoti = false;
            this.userControl165.labeltext = "紧急情况下避险常识   （共134题）";
            this.userControl165.Location = new System.Drawing.Point(0, 315);
            this.userControl165.Name = "userControl165";
            this.userControl165.ScMaxSorce = 0;
            this.userControl165.ScSorce = 0;
            this.userControl165.ShowCuoTi = false;
            this.userControl165.Size = new System.Drawing.Size(811, 54);
            this.userControl165.SQL = "";
            this.userControl165.StaySelected = false;
            this.userControl165.TabIndex = 22;
            this.userControl165.Click += new System.EventHandler(this.userControl165_Click);
            // 
            // userControl160
            // 
            this.userControl160.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.userControl160.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(249)))), ((int)(((byte)(252)))));
            this.userControl160.Count = null;
            this.userControl160.CtMaxSorce = 0;
            this.userControl160.CtSorce = 0;
            this.userControl160.IndexImg = global::MainForm.Properties.Resources.num5;
            this.userControl160.Iscuoti = false;
            this.userControl160.labeltext = "恶劣气候和复杂道路条件下驾驶常识   （共253题）";
            this.userControl160.Location = new System.Drawing.Point(0, 260);
            this.userControl160.Name = "userControl160";
            this.userControl160.ScMaxSorce = 0;
            this.userControl160.ScSorce = 0;
            this.userControl160.ShowCuoTi = false;
            this.userControl160.Size = new System.Drawing.Size(811, 54);
            this.userControl160.SQL = "";
            this.userControl160.StaySelected = false;
            this.userControl160.TabIndex = 21;
            this.userControl160.Click += new System.EventHandler(this.userControl160_Click);
            // 
            // userControl161
            // 
            this.userControl161.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.userControl161.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(249)))), ((int)(((byte)(252)))));
            this.userControl161.Count = null;
            this.userControl161.CtMaxSorce = 0;
            this.userControl161.CtSorce = 0;
            this.userControl161.IndexImg = global::MainForm.Properties.Resources.num4;
            this.userControl161.Iscuoti = false;
            this.userControl161.labeltext = "驾驶职业道德和文明驾驶常识  （共103题）";
            this.userControl161.Location = new System.Drawing.Point(0, 205);
            this.userControl161.Name = "userControl161";
            this.userControl161.ScMaxSorce = 0;
            this.userControl161.ScSorce = 0;
            this.userControl161.ShowCuoTi = false;
            this.userControl161.Size = new System.Drawing.Size(811, 54);
            this.userControl161.SQL = "";
            this.userControl161.StaySelected = false;
            this.userControl161.TabIndex = 20;
            this.userControl161.Click += new System.EventHandler(this.userControl161_Click);
            // 
            // userControl162
            // 
            this.userControl162.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.userControl162.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(249)))), ((int)(((byte)(252)))));
            this.userControl162.Count = null;
            this.userControl162.CtMaxSorce = 0;
            this.userControl162.CtSorce = 0;
            this.userControl162.IndexImg = global::MainForm.Properties.Resources.num3;
            this.userControl162.Iscuoti = false;
            this.userControl162.labeltext = "常见交通标志、标线和交通手势辨识  (共192题）";
            this.userControl162.Location = new System.Drawing.Point(0, 150);
            this.userControl162.Name = "userControl162";
            this.userControl162.ScMaxSorce = 0;
            this.userControl162.ScSorce = 0;
            this.userControl162.ShowCuoTi = false;
            this.userControl162.Size = new System.Drawing.Size(811, 54);
            this.userControl162.SQL = "";
            this.userControl162.StaySelected = false;
            this.userControl162.TabIndex = 19;
            this.userControl162.Click += new System.EventHandler(this.userControl162_Click);
            // 
            // userControl163
            // 
            this.userControl163.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.userControl163.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(249)))), ((int)(((byte)(252)))));
            this.userControl163.Count = null;
            this.userControl163.CtMaxSorce = 0;
            this.userControl163.CtSorce = 0;
            this.userControl163.IndexImg = global::MainForm.Properties.Resources.num2;
            this.userControl163.Iscuoti = false;
            this.userControl163.labeltext = "安全行车常识 (共267题)";
            this.userControl163.Location = new System.Drawing.Point(0, 95);
            this.userControl163.Name = "userControl163";
            this.userControl163.ScMaxSorce = 0;
            this.userControl163.ScSorce = 0;
            this.userControl163.ShowCuoTi = false;
            this.userControl163.Size = new System.Drawing.Size(811, 54);
            this.userControl163.SQL = "";
            this.userControl163.StaySelected = false;
            this.userControl163.TabIndex = 18;
            this.userControl163.Click += new System.EventHandler(this.userControl163_Click);
            // 
            // userControl164
            // 
            this.userControl164.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.userControl164.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(249)))), ((int)(((byte)(252)))));
            this.userControl164.Count = null;
            this.userControl164.CtMaxSorce = 0;
            this.userControl164.CtSorce = 0;
            this.userControl164.IndexImg = global::MainForm.Properties.Resources.num1;
            this.userControl164.Iscuoti = false;
            this.userControl164.labeltext = "违法行为综合判断与案例分析  (共33题)";
            this.userControl164.Location = new System.Drawing.Point(0, 40);
            this.userControl164.Name = "userControl164";
            this.userControl164.ScMaxSorce = 0;
            this.userControl164.ScSorce = 0;
            this.userControl164.ShowCuoTi = false;
            this.userControl164.Size = new System.Drawing.Size(811, 54);
            this.userControl164.SQL = "";
            this.userControl164.StaySelected = false;
            this.userControl164.TabIndex = 17;
            this.userControl164.Click += new System.EventHandler(this.userControl164_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.linkLabel1);
            this.panel1.Controls.Add(this.label9);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(811, 40);
            this.panel1.TabIndex = 16;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(72, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(17, 12);
            this.label1.TabIndex = 35;
            this.label1.Text = "->";
            // 
            // linkLabel1
            // 
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.linkLabel1.Location = new System.Drawing.Point(25, 15);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(41, 12);
            this.linkLabel1.TabIndex = 24;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "科目四";
            this.linkLabel1.Click += new System.EventHandler(this.btnBack_Click);
            this.linkLabel1.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.linkLabel1_PreviewKeyDown);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(95, 15);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(53, 12);
            this.label9.TabIndex = 8;
            this.label9.Text = "章节练习";
            // 
            // ucSubject4Chapter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.kemu4zjlx);
            this.Name = "ucSubject4Chapter";
            this.Size = new System.Drawing.Size(811, 488);
            this.kemu4zjlx.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel kemu4zjlx;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Panel panel1;
        private MyControls.Button userControl166;
        private MyControls.Button userControl165;
        private MyControls.Button userControl160;
        private MyControls.Button userControl161;
        private MyControls.Button userControl162;
        private MyControls.Button userControl163;
        private MyControls.Button userControl164;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.LinkLabel linkLabel1;
    }
}
