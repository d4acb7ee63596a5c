namespace Banner
{
    partial class ucBanner
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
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
            this.components = new System.ComponentModel.Container();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.index4 = new System.Windows.Forms.PictureBox();
            this.index3 = new System.Windows.Forms.PictureBox();
            this.index2 = new System.Windows.Forms.PictureBox();
            this.index1 = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.index4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.index3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.index2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.index1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 5000;
            this.timer1.Tick += new System.EventHandler(this.trm_Tick);
            // 
            // index4
            // 
            this.index4.BackColor = System.Drawing.Color.DarkGray;
            this.index4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.index4.Location = new System.Drawing.Point(247, 55);
            this.index4.Name = "index4";
            this.index4.Size = new System.Drawing.Size(4, 4);
            this.index4.TabIndex = 4;
            this.index4.TabStop = false;
            this.index4.Click += new System.EventHandler(this.index_Click);
            // 
            // index3
            // 
            this.index3.BackColor = System.Drawing.Color.DarkGray;
            this.index3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.index3.Location = new System.Drawing.Point(232, 55);
            this.index3.Name = "index3";
            this.index3.Size = new System.Drawing.Size(4, 4);
            this.index3.TabIndex = 3;
            this.index3.TabStop = false;
            this.index3.Click += new System.EventHandler(this.index_Click);
            // 
            // index2
            // 
            this.index2.BackColor = System.Drawing.Color.DarkGray;
            this.index2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.index2.Location = new System.Drawing.Point(217, 55);
            this.index2.Name = "index2";
            this.index2.Size = new System.Drawing.Size(4, 4);
            this.index2.TabIndex = 2;
            this.index2.TabStop = false;
            this.index2.Click += new System.EventHandler(this.index_Click);
            // 
            // index1
            // 
            this.index1.BackColor = System.Drawing.Color.White;
            this.index1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.index1.Location = new System.Drawing.Point(202, 55);
            this.index1.Name = "index1";
            this.index1.Size = new System.Drawing.Size(4, 4);
            this.index1.TabIndex = 1;
            this.index1.TabStop = false;
            this.index1.Click += new System.EventHandler(this.index_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox1.Image = global::Banner.Properties.Resources.banner4;
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(450, 65);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseClick);
            // 
            // ucBanner
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.index4);
            this.Controls.Add(this.index3);
            this.Controls.Add(this.index2);
            this.Controls.Add(this.index1);
            this.Controls.Add(this.pictureBox1);
            this.Name = "ucBanner";
            this.Size = new System.Drawing.Size(450, 65);
            ((System.ComponentModel.ISupportInitialize)(this.index4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.index3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.index2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.index1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox index1;
        private System.Windows.Forms.PictureBox index2;
        private System.Windows.Forms.PictureBox index3;
        private System.Windows.Forms.PictureBox index4;
        private System.Windows.Forms.Timer timer1;
    }
}
