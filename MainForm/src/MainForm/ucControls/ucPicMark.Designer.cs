namespace MainForm.ucControls
{
    partial class ucPicMark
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
            this.panel24 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.linkLabel2 = new System.Windows.Forms.LinkLabel();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.label49 = new System.Windows.Forms.Label();
            this.panel25 = new System.Windows.Forms.Panel();
            this.userControl111 = new CustomItem.UserControl1();
            this.userControl110 = new CustomItem.UserControl1();
            this.userControl19 = new CustomItem.UserControl1();
            this.userControl18 = new CustomItem.UserControl1();
            this.userControl17 = new CustomItem.UserControl1();
            this.userControl16 = new CustomItem.UserControl1();
            this.userControl15 = new CustomItem.UserControl1();
            this.userControl14 = new CustomItem.UserControl1();
            this.userControl13 = new CustomItem.UserControl1();
            this.userControl12 = new CustomItem.UserControl1();
            this.userControl11 = new CustomItem.UserControl1();
            this.userControl1110 = new CustomItem.UserControl1();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.webBrowser9 = new System.Windows.Forms.WebBrowser();
            this.panel24.SuspendLayout();
            this.panel25.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // panel24
            // 
            this.panel24.BackColor = System.Drawing.Color.FromArgb(231, 231, 231);
            this.panel24.Controls.Add(this.label1);
            this.panel24.Controls.Add(this.linkLabel2);
            this.panel24.Controls.Add(this.linkLabel1);
            this.panel24.Controls.Add(this.label49);
            this.panel24.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel24.Location = new System.Drawing.Point(0, 0);
            this.panel24.Name = "panel24";
            this.panel24.Size = new System.Drawing.Size(913, 40);
            this.panel24.TabIndex = 6;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label1.Location = new System.Drawing.Point(72, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 12);
            this.label1.TabIndex = 5;
            this.label1.Text = "->  ";
            // 
            // linkLabel2
            // 
            this.linkLabel2.AutoSize = true;
            this.linkLabel2.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.linkLabel2.Location = new System.Drawing.Point(107, 15);
            this.linkLabel2.Name = "linkLabel2";
            this.linkLabel2.Size = new System.Drawing.Size(53, 12);
            this.linkLabel2.TabIndex = 14;
            this.linkLabel2.TabStop = true;
            this.linkLabel2.Text = "交通标志";
            this.linkLabel2.Click += new System.EventHandler(this.btnBack_Click);
            this.linkLabel2.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.linkLabel2_PreviewKeyDown);
            // 
            // linkLabel1
            // 
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.linkLabel1.Location = new System.Drawing.Point(25, 15);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(41, 12);
            this.linkLabel1.TabIndex = 15;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "科目一";
            this.linkLabel1.Click += new System.EventHandler(this.linkLabel1_Click);
            this.linkLabel1.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.linkLabel1_PreviewKeyDown);
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label49.Location = new System.Drawing.Point(166, 15);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(101, 12);
            this.label49.TabIndex = 2;
            this.label49.Text = "->  交通标志大全";
            // 
            // panel25
            // 
            this.panel25.AutoScroll = true;
            this.panel25.AutoScrollMargin = new System.Drawing.Size(0, 100);
            this.panel25.BackColor = System.Drawing.Color.FromArgb(231, 231, 231);
            this.panel25.Controls.Add(this.userControl111);
            this.panel25.Controls.Add(this.userControl110);
            this.panel25.Controls.Add(this.userControl19);
            this.panel25.Controls.Add(this.userControl18);
            this.panel25.Controls.Add(this.userControl17);
            this.panel25.Controls.Add(this.userControl16);
            this.panel25.Controls.Add(this.userControl15);
            this.panel25.Controls.Add(this.userControl14);
            this.panel25.Controls.Add(this.userControl13);
            this.panel25.Controls.Add(this.userControl12);
            this.panel25.Controls.Add(this.userControl11);
            this.panel25.Controls.Add(this.userControl1110);
            this.panel25.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel25.Location = new System.Drawing.Point(0, 40);
            this.panel25.Name = "panel25";
            this.panel25.Size = new System.Drawing.Size(195, 560);
            this.panel25.TabIndex = 7;
            // 
            // userControl111
            // 
            this.userControl111.BackColor = System.Drawing.Color.FromArgb(231, 231, 231);
            this.userControl111.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.userControl111.Bodystart = new System.Drawing.Point(45, 15);
            this.userControl111.Dock = System.Windows.Forms.DockStyle.Top;
            this.userControl111.IndexImg = global::MainForm.Properties.Resources.num12;
            this.userControl111.labeltext = "其他标线";
            this.userControl111.Location = new System.Drawing.Point(0, 495);
            this.userControl111.Name = "userControl111";
            this.userControl111.Picboxstart = new System.Drawing.Point(15, 15);
            this.userControl111.Size = new System.Drawing.Size(178, 45);
            this.userControl111.TabIndex = 12;
            this.userControl111.Click += new System.EventHandler(this.userControl111_Click);
            // 
            // userControl110
            // 
            this.userControl110.BackColor = System.Drawing.Color.FromArgb(231, 231, 231);
            this.userControl110.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.userControl110.Bodystart = new System.Drawing.Point(45, 10);
            this.userControl110.Dock = System.Windows.Forms.DockStyle.Top;
            this.userControl110.IndexImg = global::MainForm.Properties.Resources.num11;
            this.userControl110.labeltext = "道路施工安全设施设置示例";
            this.userControl110.Location = new System.Drawing.Point(0, 450);
            this.userControl110.Name = "userControl110";
            this.userControl110.Picboxstart = new System.Drawing.Point(15, 15);
            this.userControl110.Size = new System.Drawing.Size(178, 45);
            this.userControl110.TabIndex = 11;
            this.userControl110.Click += new System.EventHandler(this.userControl110_Click);
            // 
            // userControl19
            // 
            this.userControl19.BackColor = System.Drawing.Color.FromArgb(231, 231, 231);
            this.userControl19.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.userControl19.Bodystart = new System.Drawing.Point(45, 15);
            this.userControl19.Dock = System.Windows.Forms.DockStyle.Top;
            this.userControl19.IndexImg = global::MainForm.Properties.Resources.num10;
            this.userControl19.labeltext = "指示标线";
            this.userControl19.Location = new System.Drawing.Point(0, 405);
            this.userControl19.Name = "userControl19";
            this.userControl19.Picboxstart = new System.Drawing.Point(15, 15);
            this.userControl19.Size = new System.Drawing.Size(178, 45);
            this.userControl19.TabIndex = 10;
            this.userControl19.Click += new System.EventHandler(this.userControl19_Click);
            // 
            // userControl18
            // 
            this.userControl18.BackColor = System.Drawing.Color.FromArgb(231, 231, 231);
            this.userControl18.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.userControl18.Bodystart = new System.Drawing.Point(45, 15);
            this.userControl18.Dock = System.Windows.Forms.DockStyle.Top;
            this.userControl18.IndexImg = global::MainForm.Properties.Resources.num9;
            this.userControl18.labeltext = "警告标线";
            this.userControl18.Location = new System.Drawing.Point(0, 360);
            this.userControl18.Name = "userControl18";
            this.userControl18.Picboxstart = new System.Drawing.Point(15, 15);
            this.userControl18.Size = new System.Drawing.Size(178, 45);
            this.userControl18.TabIndex = 9;
            this.userControl18.Click += new System.EventHandler(this.userControl18_Click);
            // 
            // userControl17
            // 
            this.userControl17.BackColor = System.Drawing.Color.FromArgb(231, 231, 231);
            this.userControl17.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.userControl17.Bodystart = new System.Drawing.Point(45, 15);
            this.userControl17.Dock = System.Windows.Forms.DockStyle.Top;
            this.userControl17.IndexImg = global::MainForm.Properties.Resources.num8;
            this.userControl17.labeltext = "禁止标志";
            this.userControl17.Location = new System.Drawing.Point(0, 315);
            this.userControl17.Name = "userControl17";
            this.userControl17.Picboxstart = new System.Drawing.Point(15, 15);
            this.userControl17.Size = new System.Drawing.Size(178, 45);
            this.userControl17.TabIndex = 8;
            this.userControl17.Click += new System.EventHandler(this.userControl17_Click);
            // 
            // userControl16
            // 
            this.userControl16.BackColor = System.Drawing.Color.FromArgb(231, 231, 231);
            this.userControl16.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.userControl16.Bodystart = new System.Drawing.Point(45, 15);
            this.userControl16.Dock = System.Windows.Forms.DockStyle.Top;
            this.userControl16.IndexImg = global::MainForm.Properties.Resources.num7;
            this.userControl16.labeltext = "辅助标志";
            this.userControl16.Location = new System.Drawing.Point(0, 270);
            this.userControl16.Name = "userControl16";
            this.userControl16.Picboxstart = new System.Drawing.Point(15, 15);
            this.userControl16.Size = new System.Drawing.Size(178, 45);
            this.userControl16.TabIndex = 7;
            this.userControl16.Click += new System.EventHandler(this.userControl16_Click);
            // 
            // userControl15
            // 
            this.userControl15.BackColor = System.Drawing.Color.FromArgb(231, 231, 231);
            this.userControl15.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.userControl15.Bodystart = new System.Drawing.Point(45, 15);
            this.userControl15.Dock = System.Windows.Forms.DockStyle.Top;
            this.userControl15.IndexImg = global::MainForm.Properties.Resources.num6;
            this.userControl15.labeltext = "道路施工安全标志";
            this.userControl15.Location = new System.Drawing.Point(0, 225);
            this.userControl15.Name = "userControl15";
            this.userControl15.Picboxstart = new System.Drawing.Point(15, 15);
            this.userControl15.Size = new System.Drawing.Size(178, 45);
            this.userControl15.TabIndex = 6;
            this.userControl15.Click += new System.EventHandler(this.userControl15_Click);
            // 
            // userControl14
            // 
            this.userControl14.BackColor = System.Drawing.Color.FromArgb(231, 231, 231);
            this.userControl14.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.userControl14.Bodystart = new System.Drawing.Point(45, 15);
            this.userControl14.Dock = System.Windows.Forms.DockStyle.Top;
            this.userControl14.IndexImg = global::MainForm.Properties.Resources.num5;
            this.userControl14.labeltext = "旅游区标志";
            this.userControl14.Location = new System.Drawing.Point(0, 180);
            this.userControl14.Name = "userControl14";
            this.userControl14.Picboxstart = new System.Drawing.Point(15, 15);
            this.userControl14.Size = new System.Drawing.Size(178, 45);
            this.userControl14.TabIndex = 5;
            this.userControl14.Click += new System.EventHandler(this.userControl14_Click);
            // 
            // userControl13
            // 
            this.userControl13.BackColor = System.Drawing.Color.FromArgb(231, 231, 231);
            this.userControl13.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.userControl13.Bodystart = new System.Drawing.Point(45, 15);
            this.userControl13.Dock = System.Windows.Forms.DockStyle.Top;
            this.userControl13.IndexImg = global::MainForm.Properties.Resources.num4;
            this.userControl13.labeltext = "指路标志";
            this.userControl13.Location = new System.Drawing.Point(0, 135);
            this.userControl13.Name = "userControl13";
            this.userControl13.Picboxstart = new System.Drawing.Point(15, 15);
            this.userControl13.Size = new System.Drawing.Size(178, 45);
            this.userControl13.TabIndex = 4;
            this.userControl13.Click += new System.EventHandler(this.userControl13_Click);
            // 
            // userControl12
            // 
            this.userControl12.BackColor = System.Drawing.Color.FromArgb(231, 231, 231);
            this.userControl12.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.userControl12.Bodystart = new System.Drawing.Point(45, 15);
            this.userControl12.Dock = System.Windows.Forms.DockStyle.Top;
            this.userControl12.IndexImg = global::MainForm.Properties.Resources.num3;
            this.userControl12.labeltext = "指示标志";
            this.userControl12.Location = new System.Drawing.Point(0, 90);
            this.userControl12.Name = "userControl12";
            this.userControl12.Picboxstart = new System.Drawing.Point(15, 15);
            this.userControl12.Size = new System.Drawing.Size(178, 45);
            this.userControl12.TabIndex = 3;
            this.userControl12.Click += new System.EventHandler(this.userControl12_Click);
            // 
            // userControl11
            // 
            this.userControl11.BackColor = System.Drawing.Color.FromArgb(231, 231, 231);
            this.userControl11.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.userControl11.Bodystart = new System.Drawing.Point(45, 15);
            this.userControl11.Dock = System.Windows.Forms.DockStyle.Top;
            this.userControl11.IndexImg = global::MainForm.Properties.Resources.num2;
            this.userControl11.labeltext = "警告标志";
            this.userControl11.Location = new System.Drawing.Point(0, 45);
            this.userControl11.Name = "userControl11";
            this.userControl11.Picboxstart = new System.Drawing.Point(15, 15);
            this.userControl11.Size = new System.Drawing.Size(178, 45);
            this.userControl11.TabIndex = 2;
            this.userControl11.Click += new System.EventHandler(this.userControl11_Click);
            // 
            // userControl1110
            // 
            this.userControl1110.BackColor = System.Drawing.Color.FromArgb(231, 231, 231);
            this.userControl1110.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.userControl1110.Bodystart = new System.Drawing.Point(45, 15);
            this.userControl1110.Dock = System.Windows.Forms.DockStyle.Top;
            this.userControl1110.IndexImg = global::MainForm.Properties.Resources.num1;
            this.userControl1110.labeltext = "禁令标志";
            this.userControl1110.Location = new System.Drawing.Point(0, 0);
            this.userControl1110.Name = "userControl1110";
            this.userControl1110.Picboxstart = new System.Drawing.Point(15, 15);
            this.userControl1110.Size = new System.Drawing.Size(178, 45);
            this.userControl1110.TabIndex = 1;
            this.userControl1110.Click += new System.EventHandler(this.userControl1110_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.pictureBox2);
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Font = new System.Drawing.Font("宋体", 10F);
            this.panel1.Location = new System.Drawing.Point(195, 560);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(718, 40);
            this.panel1.TabIndex = 14;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox2.Image = global::MainForm.Properties.Resources.btnSN;
            this.pictureBox2.Location = new System.Drawing.Point(609, 9);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(94, 23);
            this.pictureBox2.TabIndex = 1;
            this.pictureBox2.TabStop = false;
            this.pictureBox2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseClick);
            this.pictureBox2.MouseEnter += new System.EventHandler(this.pictureBox1_MouseEnter);
            this.pictureBox2.MouseLeave += new System.EventHandler(this.pictureBox1_MouseLeave);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox1.Image = global::MainForm.Properties.Resources.imgJKZXN;
            this.pictureBox1.Location = new System.Drawing.Point(569, 9);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(34, 23);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseClick);
            this.pictureBox1.MouseEnter += new System.EventHandler(this.pictureBox1_MouseEnter);
            this.pictureBox1.MouseLeave += new System.EventHandler(this.pictureBox1_MouseLeave);
            // 
            // webBrowser9
            // 
            this.webBrowser9.AllowWebBrowserDrop = false;
            this.webBrowser9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowser9.IsWebBrowserContextMenuEnabled = false;
            this.webBrowser9.Location = new System.Drawing.Point(195, 40);
            this.webBrowser9.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser9.Name = "webBrowser9";
            this.webBrowser9.ScriptErrorsSuppressed = true;
            this.webBrowser9.Size = new System.Drawing.Size(718, 520);
            this.webBrowser9.TabIndex = 15;
            this.webBrowser9.WebBrowserShortcutsEnabled = false;
            // 
            // ucPicMark
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.webBrowser9);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel25);
            this.Controls.Add(this.panel24);
            this.Name = "ucPicMark";
            this.Size = new System.Drawing.Size(913, 600);
            this.panel24.ResumeLayout(false);
            this.panel24.PerformLayout();
            this.panel25.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel24;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.Panel panel25;
        private CustomItem.UserControl1 userControl111;
        private CustomItem.UserControl1 userControl110;
        private CustomItem.UserControl1 userControl19;
        private CustomItem.UserControl1 userControl18;
        private CustomItem.UserControl1 userControl17;
        private CustomItem.UserControl1 userControl16;
        private CustomItem.UserControl1 userControl15;
        private CustomItem.UserControl1 userControl14;
        private CustomItem.UserControl1 userControl13;
        private CustomItem.UserControl1 userControl12;
        private CustomItem.UserControl1 userControl11;
        private CustomItem.UserControl1 userControl1110;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.LinkLabel linkLabel2;
        private System.Windows.Forms.LinkLabel linkLabel1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.WebBrowser webBrowser9;
    }
}
