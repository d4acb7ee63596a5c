using System;
using System.Drawing;
using System.Windows.Forms;

namespace PButton
{
    /// <summary>
    /// Summary description for myButton.
    /// </summary>
    public partial class myButton
    {
        private System.ComponentModel.IContainer components;

        private PictureBox pictureBox1;
        private Label lblText;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.lblText = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(50, 49);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.MouseClick += new MouseEventHandler(this.pictureBox1_MouseClick);
            this.pictureBox1.MouseEnter += new System.EventHandler(this.MouseIn);
            this.pictureBox1.MouseLeave += new System.EventHandler(this.MouseOut);
            // 
            // lblText
            // 
            this.lblText.Location = new System.Drawing.Point(60, 0);
            this.lblText.Name = "lblText";
            this.lblText.Size = new System.Drawing.Size(90, 49);
            this.lblText.TabIndex = 1;
            this.lblText.Text = "label1";
            this.lblText.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblText.MouseClick += new MouseEventHandler(this.lblText_MouseClick);
            this.lblText.MouseEnter += new System.EventHandler(this.MouseIn);
            this.lblText.MouseLeave += new System.EventHandler(this.MouseOut);
            // 
            // myButton
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblText);
            this.Controls.Add(this.pictureBox1);
            this.DoubleBuffered = true;
            this.Name = "myButton";
            this.Size = new System.Drawing.Size(150, 49);
            this.FontChanged += new System.EventHandler(this.picButton_FontChanged);
            this.SizeChanged += new System.EventHandler(this.myButton_SizeChanged);
            this.Enter += new System.EventHandler(this.picButton_Enter);
            this.Leave += new System.EventHandler(this.picButton_Leave);
            this.MouseEnter += new System.EventHandler(this.MouseIn);
            this.MouseLeave += new System.EventHandler(this.MouseOut);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
