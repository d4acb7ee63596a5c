/*
 * Provides a Label that draws its own text line by line with extra spacing. The text is split at
 * newlines, and each paragraph is then wrapped character by character using measured widths.
 * Relayout sizes the control to the line width and the line count, and OnPaint redraws using the
 * same splitting, so layout and drawing agree on the lines.
 */
using System.ComponentModel;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace MainForm.ucControls
{
    /// <summary>
    /// 可设置行距的多行标签。按 MaximumSize 的宽度（未设时按自身宽度）逐字折行，高度随行数变化。
    /// </summary>
    public class ucLabel : Label
    {
        private int lineDistance;

        public ucLabel()
        {
            // Turned off so the base label never overrides the size computed in Relayout.
            AutoSize = false;
        }

        public ucLabel(IContainer container) : this()
        {
            // Registers with a designer container so the control is disposed with it.
            container.Add(this);
        }

        /// <summary>
        /// 行与行之间的额外间距（像素）
        /// </summary>
        public int LineDistance
        {
            get { return lineDistance; }
            set { lineDistance = value; Relayout(); }
        }

        protected override void OnTextChanged(System.EventArgs e)
        {
            base.OnTextChanged(e);
            Relayout();
        }

        protected override void OnFontChanged(System.EventArgs e)
        {
            base.OnFontChanged(e);
            Relayout();
        }

        private int LineWidth
        {
            // With MaximumSize width 300, lines wrap at 300 whatever the current Width.
            get { return MaximumSize.Width > 0 ? MaximumSize.Width : Width; }
        }

        private List<string> SplitLines()
        {
            List<string> lines = new List<string>();
            // Removing \r makes CRLF and LF text split the same way; an empty Text gives one empty
            // line.
            foreach (string paragraph in (Text ?? string.Empty).Replace("\r", "").Split('\n'))
            {
                string line = string.Empty;
                foreach (char c in paragraph)
                {
                    // A new line starts before any character that would overflow. The first
                    // character always goes in, even if it alone is too wide, so no line is ever
                    // empty within a paragraph. NoPadding matches the drawing flags.
                    if (line.Length > 0 && TextRenderer.MeasureText(line + c, Font, Size.Empty, TextFormatFlags.NoPadding).Width > LineWidth)
                    {
                        lines.Add(line);
                        line = string.Empty;
                    }
                    line += c;
                }
                // Every paragraph adds at least one line, so blank lines keep their height.
                lines.Add(line);
            }
            return lines;
        }

        private void Relayout()
        {
            if (Font == null)
            {
                return;
            }
            int lineCount = SplitLines().Count;
            // With 3 lines, Font.Height 12 and LineDistance 4, the height is 3 × 16 = 48.
            Size = new Size(LineWidth, lineCount * (Font.Height + lineDistance));
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // Base OnPaint is not called, so the label's own text drawing is replaced entirely by
            // these lines.
            int y = 0;
            foreach (string line in SplitLines())
            {
                TextRenderer.DrawText(e.Graphics, line, Font, new Point(0, y), ForeColor, TextFormatFlags.NoPadding);
                y += Font.Height + lineDistance;
            }
        }
    }
}
