/*
 * A user control that works as a picture-and-text button: a picture docked on the left and a label
 * filling the remaining width. Hovering the picture, the label or the control, or giving the
 * control focus, shows ActiveImg and a blue label color. The normal look comes back only when the
 * mouse has left and focus is gone, which two flags track. Left clicks on the picture or the
 * label, and the Enter key, are all raised again as the control's own MouseClick, its default
 * event.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace PButton
{
    /// <summary>
    /// Summary description for myButton.
    /// </summary>
    [System.ComponentModel.DefaultEvent("MouseClick")]
    public partial class myButton : UserControl
    {
        private Image m_NormalImg;

        /// <summary>
        /// True while the control has focus; together with m_MouseEnter it holds the active look
        /// until both flags are false.
        /// </summary>
        private bool m_Active = false;
        private bool m_MouseEnter = false;

        public Image NormalImg
        {
            get { return m_NormalImg; }
            set 
            {
                m_NormalImg = value;
                // The picture changes at once, even while the control is showing its active look.
                this.pictureBox1.Image = value;
            }
        }

        /// <summary>
        /// Shown while the control is hovered or focused; if this is null, the picture is blank in
        /// that state.
        /// </summary>
        public Image ActiveImg
        {
            get;
            set;    
        }

        public string LabelText
        {
            get
            {
                return this.lblText.Text;
            }
            set
            {
                lblText.Text = value;
            }
        }
        
        private System.Drawing.Color NormalForeColor = Color.Black;
        private System.Drawing.Color MoveInForeColor = Color.FromArgb(44, 162, 252);


        public myButton()
        {
            InitializeComponent();

            lblText.Font = this.Font;

            pictureBox1.SizeMode = PictureBoxSizeMode.CenterImage;
        }

        private void picButton_FontChanged(object sender, EventArgs e)
        {
            lblText.Font = this.Font;
            // The label starts 60 pixels in, leaving room for the 50-wide picture plus a 10-pixel
            // gap, so a 150-wide control gets a 90-wide label.
            lblText.Location = new Point(60, 0);
            lblText.Size = new Size(this.Size.Width - 60, this.Height);
        }

        private void pictureBox1_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                this.OnMouseClick(e);
            }
        }

        private void OnActive()
        {
            this.pictureBox1.Image = ActiveImg;
            this.lblText.ForeColor = MoveInForeColor;
        }

        private void UnActive()
        {
            // The control stays active if the mouse is still over a part or focus remains, so
            // moving the mouse off the picture while focused keeps the highlight.
            if (m_MouseEnter || this.m_Active)
            {
                return;
            }

            this.pictureBox1.Image = NormalImg;
            this.lblText.ForeColor = NormalForeColor;
        }

        private void MouseIn(object sender, EventArgs e)
        {
            m_MouseEnter = true;
            OnActive();
        }

        private void MouseOut(object sender, EventArgs e)
        {
            m_MouseEnter = false;
            UnActive();
        }

        private void picButton_Enter(object sender, EventArgs e)
        {
            m_Active = true;
            OnActive();
        }

        private void picButton_Leave(object sender, EventArgs e)
        {
            m_Active = false;
            UnActive();
        }

        private void myButton_SizeChanged(object sender, EventArgs e)
        {
            // Only the width is reset, because docking on the left already sets the height.
            pictureBox1.Size = new Size(50, pictureBox1.Size.Height);
            lblText.Location = new Point(60, 0);
            lblText.Size = new Size(this.Size.Width - 60, this.Height);
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Enter)
            {
                // Enter becomes a left click at 0,0 so MouseClick handlers treat it like a mouse
                // click, and the key still goes on to the base handler.
                MouseEventArgs e = new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0);
                this.OnMouseClick(e);
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void lblText_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                this.OnMouseClick(e);
            }
        }
    }
}
