/*
 * Paints a panel as a rounded rectangle: a brush in BGColor fills the shape, a grey pen outlines
 * it with corner radius borderLength, and PanelText, when set, is written in white over the client
 * area. The control's own BackColor is forced to transparent, and size or colour changes repaint
 * at once.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace MainForm.ucControls
{
    public partial class ucPanel : Panel
    {
        Pen borderPen;
        int borderLength;
        Brush bgBrush;
        Color bgColor;

        public Color BGColor 
        {
            get
            {
                return bgColor;
            }
            set
            {
                bgColor = value;
                // OnPaint reads bgBrush, so the old brush is disposed only as it is replaced by a
                // live one.
                bgBrush.Dispose();
                bgBrush = new SolidBrush(bgColor);
                Refresh();
            }
        }

        public String PanelText { get; set; }

        protected override void OnBackColorChanged(EventArgs e)
        {
            base.OnBackColorChanged(e);
            // Whatever colour is assigned is replaced by Transparent, so only the painted shape
            // shows over the parent.
            BackColor = Color.Transparent;
            Refresh();
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            // Every coordinate in OnPaint is computed from Width and Height, so a resize needs a
            // full repaint.
            Refresh();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.HighQuality;

            // Two overlapping rectangles cover a cross shape, and four quarter pies fill the
            // corners it leaves out. The fill goes first so the border is drawn over it.
            g.FillRectangle(bgBrush,borderLength-1,0,Width-borderLength * 2 +1,Height-1);
            g.FillRectangle(bgBrush, 0, borderLength-1, Width-1, Height - borderLength * 2 + 1);
            g.FillPie(bgBrush, 0, 0, borderLength * 2 +1, borderLength * 2 + 1, 180, 90);
            // With borderLength 10 and Width 200, this pie starts at x 179 and is 20 wide, ending
            // on column 199, the last one inside the control.
            g.FillPie(bgBrush, Width - borderLength * 2 - 1, 0, borderLength * 2, borderLength * 2, 270, 90);
            g.FillPie(bgBrush, Width - borderLength * 2 - 1, Height - borderLength * 2 - 1, borderLength * 2, borderLength * 2, 0, 90);
            g.FillPie(bgBrush, 0, Height - borderLength * 2 - 1, borderLength * 2, borderLength * 2, 90, 90);

            // Straight edges stop borderLength short of each corner, where the arcs take over; the
            // -1 keeps the right and bottom edges on the last pixel column and row.
            g.DrawLine(borderPen,borderLength,0,Width-borderLength-1,0);
            g.DrawLine(borderPen,0,borderLength,0,Height - borderLength - 1);
            g.DrawLine(borderPen, borderLength, Height-1, Width - borderLength - 1, Height-1);
            g.DrawLine(borderPen, Width-1 ,borderLength, Width-1,Height - borderLength - 1);

            // GDI+ angles run clockwise from the positive x axis, so 180 to 270 is the top-left
            // quarter and 0 to 90 the bottom-right.
            g.DrawArc(borderPen,0,0 , borderLength * 2,borderLength*2, 180, 90);
            g.DrawArc(borderPen,Width-borderLength*2-1,0,borderLength*2,borderLength*2,270,90);
            g.DrawArc(borderPen,Width-borderLength*2-1,Height-borderLength*2-1,borderLength * 2,borderLength*2, 0, 90);
            g.DrawArc(borderPen,0,Height-borderLength*2-1,borderLength * 2,borderLength*2, 90, 90);

            // Null and empty text both skip the text step.
            if (!string.IsNullOrEmpty(PanelText))
            {
                TextRenderer.DrawText(g, PanelText, Font, ClientRectangle, Color.White);
            }

        }

        public ucPanel()
        {
            InitializeComponent();
            DoubleBuffered = true;
            borderPen = new Pen(Color.FromArgb(146,146,146));
            borderLength = 10;
            bgColor = Color.White;
            // The brush has to exist before BGColor is first set, because the setter disposes the
            // current one.
            bgBrush = new SolidBrush(bgColor);
        }
    }
}
