/*
 * A clickable list row made of an index picture, a text label and a hidden "清空" link. While the
 * pointer is over the row or its picture and label, the row is tinted, and it returns to the last
 * non-hover colour when the pointer leaves. When a click has left the row selected, the tint stays
 * after the pointer leaves. The link passes the current SQL to every registered executesql
 * handler.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MyControls
{
    /// <summary>
    /// 列表中的一行：序号图片、文字，ShowCuoTi 时右侧显示“清空”链接，点击它引发 executesql(SQL)。
    /// 点击子控件同样引发本控件的 Click。
    /// </summary>
    public class Button : UserControl
    {
        public delegate void ExcuteSql(string sql);

        private ExcuteSql executesqlHandlers;

        /// <summary>
        /// 同一处理方法只登记一次：页面每次 Init 都会再登记一遍。
        /// </summary>
        public event ExcuteSql executesql
        {
            // Removing a delegate that is not in the list does nothing, so remove-then-add leaves
            // each handler exactly once: two Init calls still give a single-entry invocation list.
            add { executesqlHandlers -= value; executesqlHandlers += value; }
            remove { executesqlHandlers -= value; }
        }

        /// <summary>
        /// This colour also marks the hover state in OnBackColorChanged, so a BackColor set by a
        /// caller to this exact value is never remembered as the normal colour.
        /// </summary>
        private static readonly Color HoverBack = Color.FromArgb(220, 236, 246);

        private readonly PictureBox picIndex = new PictureBox();
        private readonly Label lblText = new Label();
        private readonly LinkLabel lnkClear = new LinkLabel();
        /// <summary>
        /// Stays Color.Empty until a non-hover colour is set. Restoring Empty gives the control
        /// back its inherited background.
        /// </summary>
        private Color normalBack;
        /// <summary>
        /// Recomputed from StaySelected on every click. Once true, OnMouseLeave keeps the hover
        /// colour.
        /// </summary>
        private bool selected;

        public Button()
        {
            picIndex.SizeMode = PictureBoxSizeMode.CenterImage;
            picIndex.Location = new Point(20, 0);
            picIndex.Size = new Size(40, 54);
            lblText.AutoSize = true;
            lblText.Font = new Font("宋体", 12F);
            lblText.Location = new Point(70, 20);
            lnkClear.AutoSize = true;
            lnkClear.Text = "清空";
            lnkClear.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            // Width here is the row's initial width, and the Right anchor keeps the link at that
            // distance from the right edge as the row resizes.
            lnkClear.Location = new Point(Width - 60, 20);
            lnkClear.Visible = false;
            // SQL is read when the link is clicked, so it may be set or changed after
            // construction. With no handlers registered, the click does nothing.
            lnkClear.LinkClicked += delegate
            {
                if (executesqlHandlers != null)
                {
                    executesqlHandlers(SQL);
                }
            };
            Controls.Add(picIndex);
            Controls.Add(lblText);
            Controls.Add(lnkClear);
            Cursor = Cursors.Hand;
            // The link is left out, so clicking "清空" does not also raise the row's Click.
            foreach (Control c in new Control[] { picIndex, lblText })
            {
                // Moving onto a child raises MouseLeave on the row. Forwarding the child's
                // MouseEnter puts the hover colour back.
                c.Click += delegate(object sender, EventArgs e) { OnClick(e); };
                c.MouseEnter += delegate(object sender, EventArgs e) { OnMouseEnter(e); };
            }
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

        public string Count { get; set; }
        public int CtSorce { get; set; }
        public int CtMaxSorce { get; set; }
        public int ScSorce { get; set; }
        public int ScMaxSorce { get; set; }
        public bool Iscuoti { get; set; }

        /// <summary>
        /// 点击后保持选中底色
        /// </summary>
        public bool StaySelected { get; set; }

        /// <summary>
        /// 清空链接执行的语句
        /// </summary>
        public string SQL { get; set; }

        public bool ShowCuoTi
        {
            get { return lnkClear.Visible; }
            set { lnkClear.Visible = value; }
        }

        protected override void OnBackColorChanged(EventArgs e)
        {
            base.OnBackColorChanged(e);
            // Skipping the hover colour keeps normalBack at the colour to return to.
            if (BackColor != HoverBack)
            {
                normalBack = BackColor;
            }
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            base.OnMouseEnter(e);
            BackColor = HoverBack;
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            // The pointer can still be inside the row when MouseLeave fires, because it has moved
            // onto a child. The bounds test keeps the tint in that case.
            if (!selected && !ClientRectangle.Contains(PointToClient(Cursor.Position)))
            {
                BackColor = normalBack;
            }
        }

        protected override void OnClick(EventArgs e)
        {
            // A click on a row without StaySelected clears any earlier selection, so the next
            // leave restores the normal colour.
            selected = StaySelected;
            base.OnClick(e);
        }
    }
}
