/*
 * Provides a borderless black form at 40% opacity, sized to its owner's client area, that overlays
 * the owner while a dialog is open. When the overlay itself becomes active, it passes activation
 * on to the dialog so the dialog stays in front.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MainForm
{
    /// <summary>
    /// 幕布：对话框打开时盖在所属窗体上的半透明层。激活幕布时把对话框带到前面。
    /// </summary>
    public class ShowForm : Form
    {
        private readonly Form child;

        public ShowForm(Form owner) : this(owner, null)
        {
        }

        public ShowForm(Form owner, Form child)
        {
            this.child = child;
            FormBorderStyle = FormBorderStyle.None;
            ShowInTaskbar = false;
            BackColor = Color.Black;
            Opacity = 0.4;
            // Only the size is taken from the owner; no location is set here.
            ClientSize = owner.ClientSize;
            Owner = owner;
        }

        protected override void OnActivated(EventArgs e)
        {
            base.OnActivated(e);
            // The dialog may be absent (single-argument constructor), disposed or hidden;
            // activation is forwarded only while it is still showing.
            if (child != null && !child.IsDisposed && child.Visible)
            {
                child.Activate();
            }
        }
    }
}
