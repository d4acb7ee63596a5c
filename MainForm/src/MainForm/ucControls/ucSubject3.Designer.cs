namespace MainForm.ucControls
{
    partial class ucSubject3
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
            this.panel11 = new System.Windows.Forms.Panel();
            this.btnYK = new CustomItem.UserControl1();
            this.btnWZ = new CustomItem.UserControl1();
            this.btnJC = new CustomItem.UserControl1();
            this.btnMJ = new CustomItem.UserControl1();
            this.btnQB = new CustomItem.UserControl1();
            this.btnLK = new CustomItem.UserControl1();
            this.btnKF = new CustomItem.UserControl1();
            this.btnDT = new CustomItem.UserControl1();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.webBrowser3 = new System.Windows.Forms.WebBrowser();
            this.panel11.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // panel11
            // 
            this.panel11.BackColor = System.Drawing.Color.FromArgb(231, 231, 231);
            this.panel11.Controls.Add(this.btnYK);
            this.panel11.Controls.Add(this.btnWZ);
            this.panel11.Controls.Add(this.btnJC);
            this.panel11.Controls.Add(this.btnMJ);
            this.panel11.Controls.Add(this.btnQB);
            this.panel11.Controls.Add(this.btnLK);
            this.panel11.Controls.Add(this.btnKF);
            this.panel11.Controls.Add(this.btnDT);
            this.panel11.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel11.Location = new System.Drawing.Point(0, 0);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(190, 491);
            this.panel11.TabIndex = 2;
            // 
            // btnYK
            // 
            this.btnYK.BackColor = System.Drawing.Color.FromArgb(231, 231, 231);
            this.btnYK.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnYK.Bodystart = new System.Drawing.Point(45, 15);
            this.btnYK.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnYK.IndexImg = global::MainForm.Properties.Resources.num8;
            this.btnYK.labeltext = "夜考注意事项";
            this.btnYK.Location = new System.Drawing.Point(0, 315);
            this.btnYK.Name = "btnYK";
            this.btnYK.Picboxstart = new System.Drawing.Point(15, 15);
            this.btnYK.Size = new System.Drawing.Size(190, 45);
            this.btnYK.TabIndex = 24;
            this.btnYK.Click += new System.EventHandler(this.btnYK_Click);
            // 
            // btnWZ
            // 
            this.btnWZ.BackColor = System.Drawing.Color.FromArgb(231, 231, 231);
            this.btnWZ.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnWZ.Bodystart = new System.Drawing.Point(45, 15);
            this.btnWZ.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnWZ.IndexImg = global::MainForm.Properties.Resources.num7;
            this.btnWZ.labeltext = "五招远离路考恐惧";
            this.btnWZ.Location = new System.Drawing.Point(0, 270);
            this.btnWZ.Name = "btnWZ";
            this.btnWZ.Picboxstart = new System.Drawing.Point(15, 15);
            this.btnWZ.Size = new System.Drawing.Size(190, 45);
            this.btnWZ.TabIndex = 23;
            this.btnWZ.Click += new System.EventHandler(this.btnWZ_Click);
            // 
            // btnJC
            // 
            this.btnJC.BackColor = System.Drawing.Color.FromArgb(231, 231, 231);
            this.btnJC.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnJC.Bodystart = new System.Drawing.Point(45, 15);
            this.btnJC.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnJC.IndexImg = global::MainForm.Properties.Resources.num6;
            this.btnJC.labeltext = "如何通过交叉路口";
            this.btnJC.Location = new System.Drawing.Point(0, 225);
            this.btnJC.Name = "btnJC";
            this.btnJC.Picboxstart = new System.Drawing.Point(15, 15);
            this.btnJC.Size = new System.Drawing.Size(190, 45);
            this.btnJC.TabIndex = 22;
            this.btnJC.Click += new System.EventHandler(this.btnJC_Click);
            // 
            // btnMJ
            // 
            this.btnMJ.BackColor = System.Drawing.Color.FromArgb(231, 231, 231);
            this.btnMJ.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnMJ.Bodystart = new System.Drawing.Point(45, 15);
            this.btnMJ.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnMJ.IndexImg = global::MainForm.Properties.Resources.num5;
            this.btnMJ.labeltext = "路考秘籍";
            this.btnMJ.Location = new System.Drawing.Point(0, 180);
            this.btnMJ.Name = "btnMJ";
            this.btnMJ.Picboxstart = new System.Drawing.Point(15, 15);
            this.btnMJ.Size = new System.Drawing.Size(190, 45);
            this.btnMJ.TabIndex = 21;
            this.btnMJ.Click += new System.EventHandler(this.btnMJ_Click);
            // 
            // btnQB
            // 
            this.btnQB.BackColor = System.Drawing.Color.FromArgb(231, 231, 231);
            this.btnQB.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnQB.Bodystart = new System.Drawing.Point(45, 15);
            this.btnQB.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnQB.IndexImg = global::MainForm.Properties.Resources.num4;
            this.btnQB.labeltext = "做好七步路考必过";
            this.btnQB.Location = new System.Drawing.Point(0, 135);
            this.btnQB.Name = "btnQB";
            this.btnQB.Picboxstart = new System.Drawing.Point(15, 15);
            this.btnQB.Size = new System.Drawing.Size(190, 45);
            this.btnQB.TabIndex = 20;
            this.btnQB.Click += new System.EventHandler(this.btnQB_Click);
            // 
            // btnLK
            // 
            this.btnLK.BackColor = System.Drawing.Color.FromArgb(231, 231, 231);
            this.btnLK.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnLK.Bodystart = new System.Drawing.Point(45, 15);
            this.btnLK.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnLK.IndexImg = global::MainForm.Properties.Resources.num3;
            this.btnLK.labeltext = "路考口诀";
            this.btnLK.Location = new System.Drawing.Point(0, 90);
            this.btnLK.Name = "btnLK";
            this.btnLK.Picboxstart = new System.Drawing.Point(15, 15);
            this.btnLK.Size = new System.Drawing.Size(190, 45);
            this.btnLK.TabIndex = 19;
            this.btnLK.Click += new System.EventHandler(this.btnLK_Click);
            // 
            // btnKF
            // 
            this.btnKF.BackColor = System.Drawing.Color.FromArgb(231, 231, 231);
            this.btnKF.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnKF.Bodystart = new System.Drawing.Point(45, 15);
            this.btnKF.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnKF.IndexImg = global::MainForm.Properties.Resources.num2;
            this.btnKF.labeltext = "扣分标准";
            this.btnKF.Location = new System.Drawing.Point(0, 45);
            this.btnKF.Name = "btnKF";
            this.btnKF.Picboxstart = new System.Drawing.Point(15, 15);
            this.btnKF.Size = new System.Drawing.Size(190, 45);
            this.btnKF.TabIndex = 18;
            this.btnKF.Click += new System.EventHandler(this.btnKF_Click);
            // 
            // btnDT
            // 
            this.btnDT.BackColor = System.Drawing.Color.FromArgb(231, 231, 231);
            this.btnDT.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDT.Bodystart = new System.Drawing.Point(45, 15);
            this.btnDT.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnDT.IndexImg = global::MainForm.Properties.Resources.num1;
            this.btnDT.labeltext = "掉头技巧";
            this.btnDT.Location = new System.Drawing.Point(0, 0);
            this.btnDT.Name = "btnDT";
            this.btnDT.Picboxstart = new System.Drawing.Point(15, 15);
            this.btnDT.Size = new System.Drawing.Size(190, 45);
            this.btnDT.TabIndex = 17;
            this.btnDT.Click += new System.EventHandler(this.btnDT_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.pictureBox2);
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Font = new System.Drawing.Font("宋体", 10F);
            this.panel1.Location = new System.Drawing.Point(190, 451);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(580, 40);
            this.panel1.TabIndex = 26;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox2.Image = global::MainForm.Properties.Resources.btnLN;
            this.pictureBox2.Location = new System.Drawing.Point(463, 9);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(104, 23);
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
            this.pictureBox1.Image = global::MainForm.Properties.Resources.imgMovieN;
            this.pictureBox1.Location = new System.Drawing.Point(423, 9);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(34, 23);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseClick);
            this.pictureBox1.MouseEnter += new System.EventHandler(this.pictureBox1_MouseEnter);
            this.pictureBox1.MouseLeave += new System.EventHandler(this.pictureBox1_MouseLeave);
            // 
            // webBrowser3
            // 
            this.webBrowser3.AllowWebBrowserDrop = false;
            this.webBrowser3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowser3.IsWebBrowserContextMenuEnabled = false;
            this.webBrowser3.Location = new System.Drawing.Point(190, 0);
            this.webBrowser3.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser3.Name = "webBrowser3";
            this.webBrowser3.ScriptErrorsSuppressed = true;
            this.webBrowser3.Size = new System.Drawing.Size(580, 451);
            this.webBrowser3.TabIndex = 27;
            this.webBrowser3.WebBrowserShortcutsEnabled = false;
            // 
            // ucSubject3
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.webBrowser3);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel11);
            this.Name = "ucSubject3";
            this.Size = new System.Drawing.Size(770, 491);
            this.panel11.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panel11;
        private CustomItem.UserControl1 btnDT;
        private CustomItem.UserControl1 btnKF;
        private CustomItem.UserControl1 btnLK;
        private CustomItem.UserControl1 btnQB;
        private CustomItem.UserControl1 btnMJ;
        private CustomItem.UserControl1 btnJC;
        private CustomItem.UserControl1 btnWZ;
        private CustomItem.UserControl1 btnYK;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.WebBrowser webBrowser3;
    }
}
