/*
 * Draws five five-pointed stars in a row, outlining each in orange and filling the first RateValue
 * of them. Setting RateValue repaints the control, and double buffering avoids flicker while
 * redrawing.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MainForm.ucControls
{
    /// <summary>
    /// 难度星级：五颗星，前 RateValue 颗填充
    /// </summary>
    public class ucRateStar : UserControl
    {
        private int rateValue;

        public ucRateStar()
        {
            DoubleBuffered = true;
        }

        public int RateValue
        {
            get { return rateValue; }
            set { rateValue = value; Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            // Each star gets a square cell: the smaller of the height and a fifth of the width. A
            // 100×16 control gives 16-pixel cells.
            int size = Math.Min(Height, Width / 5);
            for (int i = 0; i < 5; i++)
            {
                // The outer radius is one pixel less than half the cell so the outline stays
                // inside it.
                PointF[] star = Star(i * size + size / 2f, size / 2f, size / 2f - 1);
                // A RateValue of 0 or below fills no star; 5 or more fills all five.
                if (i < rateValue)
                {
                    e.Graphics.FillPolygon(Brushes.Orange, star);
                }
                e.Graphics.DrawPolygon(Pens.Orange, star);
            }
        }

        private static PointF[] Star(float cx, float cy, float r)
        {
            PointF[] points = new PointF[10];
            for (int i = 0; i < 10; i++)
            {
                // Ten points, 36° apart, alternate between the outer radius and 0.4 of it.
                // Starting at −90° makes the first tip point straight up.
                double angle = Math.PI / 5 * i - Math.PI / 2;
                float radius = i % 2 == 0 ? r : r * 0.4f;
                points[i] = new PointF(cx + (float)(radius * Math.Cos(angle)), cy + (float)(radius * Math.Sin(angle)));
            }
            return points;
        }
    }
}
