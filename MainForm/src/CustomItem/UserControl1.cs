/*
 * A clickable menu row made of an index picture and a text label. The selected row turns white
 * with blue text, and every other row of this type in the same parent goes back to grey with black
 * text. Clicks on the picture or the label are forwarded through OnClick, so clicking anywhere on
 * the row restyles its siblings before any Click subscriber runs.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CustomItem
{
    /// <summary>
    /// 左侧菜单的一项：序号图片在 Picboxstart，文字在 Bodystart。
    /// 点击时自身选中、同一容器中的其他项恢复正常，再引发 Click；点击子控件同样引发 Click。
    /// </summary>
    public class UserControl1 : UserControl
    {
        /// <summary>
        /// Grey background of an unselected row, put back by setnorming.
        /// </summary>
        private static readonly Color NormalBack = Color.FromArgb(231, 231, 231);
        private static readonly Color ClickBack = Color.White;
        private static readonly Color ClickFore = Color.FromArgb(44, 162, 252);

        private readonly PictureBox picIndex = new PictureBox();
        private readonly Label lblText = new Label();

        public UserControl1()
        {
            picIndex.SizeMode = PictureBoxSizeMode.AutoSize;
            lblText.AutoSize = true;
            lblText.Font = new Font("宋体", 10.5F);
            Controls.Add(picIndex);
            Controls.Add(lblText);
            Cursor = Cursors.Hand;
            // Child controls receive their own clicks, so without these forwards a click on the
            // picture or the text would not select the row.
            picIndex.Click += ChildClick;
            lblText.Click += ChildClick;
        }

        public Image IndexImg
        {
            get { return picIndex.Image; }
            set { picIndex.Image = value; }
        }

        public string labeltext
        {
            get { return lblText.Text; }
            set { lblText.Text = value; }
        }

        public Point Picboxstart
        {
            get { return picIndex.Location; }
            set { picIndex.Location = value; }
        }

        public Point Bodystart
        {
            get { return lblText.Location; }
            set { lblText.Location = value; }
        }

        /// <summary>
        /// 选中样式
        /// </summary>
        public void setclick()
        {
            BackColor = ClickBack;
            lblText.ForeColor = ClickFore;
        }

        /// <summary>
        /// 正常样式
        /// </summary>
        public void setnorming()
        {
            BackColor = NormalBack;
            lblText.ForeColor = Color.Black;
        }

        private void ChildClick(object sender, EventArgs e)
        {
            OnClick(e);
        }

        protected override void OnClick(EventArgs e)
        {
            if (Parent != null)
            {
                // Only siblings of this type are reset; other controls sharing the parent are left
                // alone.
                foreach (Control c in Parent.Controls)
                {
                    UserControl1 item = c as UserControl1;
                    if (item != null && item != this)
                    {
                        item.setnorming();
                    }
                }
            }
            // The row is styled before base.OnClick, so Click handlers already see it selected.
            setclick();
            base.OnClick(e);
        }
    }
}
