namespace MainForm.ucControls
{
    partial class ucLogo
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
            this.SuspendLayout();
            // 
            // ucLogo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(28, 100, 151);
            this.DoubleBuffered = true;
            this.Name = "ucLogo";
            this.Size = new System.Drawing.Size(117, 106);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.ucLogo_Paint);
            this.ResumeLayout(false);
        }
    }
}
