/*
 * Draws a scrollable grid of numbered question cells, 20 per row, and tracks which cell is
 * selected, which one the mouse is over, and whether each one's answer is right or wrong. Setting
 * QuestionCount builds the cells and their content rectangles. Mouse handlers, SetSelected and the
 * SetState overloads change cell flags and then call RefreshCell, which invalidates just that
 * cell. OnPaint redraws from those flags. Cells are numbered from 1, so the stored selection and
 * the CellSelected event use that 1-based number, and 0 means no selection.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace datika
{
    /// <summary>
    /// Cell rectangles are kept in unscrolled content coordinates; painting, hit testing and
    /// invalidation each convert by the current vertical scroll offset.
    /// </summary>
    public class QuestionList : UserControl
    {
        public delegate void OnCellSelected(int index);

        public enum CellState
        {
            None, 
            Right,
            Wrong
        }

        /// <summary>
        /// Left and top margins, cell width and height in pixels, and how many cells fit in one
        /// row.
        /// </summary>
        private int startx = 15, starty = 5,width=40,height=30,rowcount=20;

        private Brush selectBrush, rightBrush, wrongBrush, normalBursh , rightTextBrush, wrongTextBrush;
        private Pen normalPen;
        private Font normalFont;
        private Font AnswerFont;

        /// <summary>
        /// 1-based Index of the selected cell, or 0 when none is selected; SetSelected and SetState
        /// subtract 1 from it to reach the array slot.
        /// </summary>
        private int _index;

        private System.ComponentModel.IContainer components = null;

        public int SelectedIndex
        {
            get
            {
                return _index;
            }
            set
            {
                SetSelected(value);
            }
        }

        private Cell[] _cell ;

        /// <summary>
        /// Takes a zero-based array position, unlike SelectedIndex; out-of-range positions are
        /// clamped to the first or last cell.
        /// </summary>
        public Cell this[int index]
        {
            get
            {
                index = index >= QuestionCount ? QuestionCount - 1 : index;
                index = index < 0 ? 0 : index;
                return _cell[index];
            }
        }
        public int QuestionCount
        {
            get
            {
                if (_cell != null)
                    return _cell.Length;
                else
                    return 0;
            }
            set
            {
                // The new cells start unselected, so no old selection may point into them.
                _index = 0;
                if (value < 1)
                {
                    _cell = null;
                    return;
                }
                    
                _cell = null;
                // Replaces every cell, so earlier states, answers and selection are lost.
                _cell = new Cell[value];

                for (short i = 0; i < value; i++)
                {
                    _cell[i] = new Cell();
                    _cell[i].Index = (short)(i + 1);

                    // Row and column come from the zero-based position: with 45 cells, i = 44
                    // gives row 2, column 4, so the rectangle is at (176, 65) with size 40 by 30.
                    int y = i / rowcount;
                    int x = i % rowcount;
                    _cell[i].Location = new Rectangle(new Point(startx + x * width + 1, starty + y * height), new Size(width, height));

                    // Lets Cell.SetState trigger a repaint of that cell; setting a cell's
                    // properties directly does not.
                    _cell[i].OnSetCellState += new Cell.SetCellState(QuestionList_OnSetCellState);
                }

                // Scroll height runs to the last cell's bottom plus 10, e.g. 65 + 30 + 10 = 105
                // for 45 cells.
                this.AutoScrollMinSize = new Size(width, _cell[_cell.Length - 1].Location.Bottom + 10);
            }
        }

        void QuestionList_OnSetCellState(Cell cell)
        {
            RefreshCell(cell);
        }

        public QuestionList()
        {
            InitializeComponent();

            normalBursh = new SolidBrush(Color.Black);

            selectBrush = new SolidBrush(Color.FromArgb(177, 209, 220));
            rightBrush = new SolidBrush(Color.FromArgb(167, 224, 176));
            wrongBrush = new SolidBrush(Color.FromArgb(227, 181, 184));

            rightTextBrush = new SolidBrush(Color.FromArgb(88, 149, 97));
            wrongTextBrush = new SolidBrush(Color.FromArgb(133, 78, 81));

            normalPen = new Pen(Color.Black);

            normalFont = new Font("宋体", 9, FontStyle.Regular);
            AnswerFont = new Font("黑体", 14, FontStyle.Regular);

            // No cells exist yet, so SetSelected returns 0 at once and nothing is selected.
            SelectedIndex = 0;
       }


        public event OnCellSelected CellSelected;
        
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            if (_cell == null)
                return;

            // AutoScrollPosition is zero or negative, so shifting by it draws content coordinates
            // at their scrolled place on screen.
            e.Graphics.TranslateTransform(this.AutoScrollPosition.X, this.AutoScrollPosition.Y);
            for (int i = 0; i < _cell.Length; i++)
            {
                e.Graphics.DrawRectangle(normalPen, _cell[i].Location);

                // Selection and hover share one fill and override the right or wrong fill, but the
                // answer text below still takes its colour from State.
                if (_cell[i].Selected)
                {
                    e.Graphics.FillRectangle(selectBrush, GetFillRectangle(_cell[i].Location));
                }
                else if (_cell[i].MouseEnter)
                {
                    e.Graphics.FillRectangle(selectBrush, GetFillRectangle(_cell[i].Location));
                }
                else if (_cell[i].State == CellState.Right)
                {
                    e.Graphics.FillRectangle(rightBrush, GetFillRectangle(_cell[i].Location));
                }
                else if (_cell[i].State == CellState.Wrong)
                {
                    e.Graphics.FillRectangle(wrongBrush, GetFillRectangle(_cell[i].Location));
                }

                //index
                e.Graphics.DrawString(_cell[i].Index.ToString(), normalFont, normalBursh, new PointF(_cell[i].Location.X+2 , _cell[i].Location.Y+2));

                //answer
                if (_cell[i].State == QuestionList.CellState.Right)
                {
                    e.Graphics.DrawString(_cell[i].Answer, AnswerFont, rightTextBrush, GetAnswerPosition(_cell[i]));
                }
                else if (_cell[i].State == QuestionList.CellState.Wrong)
                {
                    e.Graphics.DrawString(_cell[i].Answer, AnswerFont, wrongTextBrush, GetAnswerPosition(_cell[i]));
                }
                else
                {
                    e.Graphics.DrawString(_cell[i].Answer, AnswerFont, normalBursh, GetAnswerPosition(_cell[i]));
                }
            }
        }

        /// <summary>
        /// Hover is tracked only on cells that are not selected, and a cell is repainted only when
        /// its flag actually changes, not on every move.
        /// </summary>
        private void QuestionList_MouseMove(object sender, MouseEventArgs e)
        {
            if (_cell == null) return;

            Point mousepos = GetMousePostion(e.Location);
            for (int i = 0; i < _cell.Length; i++)
            {
                if (_cell[i].Selected != true)
                {
                    if (_cell[i].Location.Contains(mousepos))
                    {
                        if (_cell[i].MouseEnter != true)
                        {
                            _cell[i].MouseEnter = true;
                            RefreshCell(_cell[i]);
                        }
                    }
                    else if (_cell[i].MouseEnter == true)
                    {
                        _cell[i].MouseEnter = false;
                        RefreshCell(_cell[i]);
                    }
                }
            }
        }

        private void QuestionList_MouseLeave(object sender, EventArgs e)
        {
            if (_cell == null) return;
            for (int i = 0; i < _cell.Length; i++)
            {
                if (_cell[i].MouseEnter == true)
                {
                    _cell[i].MouseEnter = false;
                    RefreshCell(_cell[i]);
                }
            }
        }

        /// <summary>
        /// A click on a cell that is already selected does nothing. A click outside every cell
        /// clears all selection but leaves _index unchanged. Unlike SetSelected, this path does not
        /// scroll.
        /// </summary>
        private void QuestionList_MouseClick(object sender, MouseEventArgs e)
        {
            if (_cell == null) return;
            Point mousepos = GetMousePostion(e.Location);
            for (int i = 0; i < _cell.Length; i++)
            {
                if (_cell[i].Location.Contains(mousepos))
                {
                    if (_cell[i].Selected != true)
                    {
                        _cell[i].Selected = true;
                        _index = _cell[i].Index;

                        RefreshCell(_cell[i]);
                        // Raised only when a cell becomes newly selected, with its 1-based Index.
                        if (CellSelected != null) { CellSelected(_cell[i].Index); }
                    }
                }
                else if (_cell[i].Selected == true)
                {
                    _cell[i].Selected = false;
                    RefreshCell(_cell[i]);
                }
            }
        }

        /// <summary>
        /// Converts a client point to content coordinates by undoing the vertical scroll; X is
        /// passed through unchanged.
        /// </summary>
        private Point GetMousePostion(Point p)
        {
            return new Point(p.X, p.Y - this.AutoScrollPosition.Y);
        }

        /// <summary>
        /// Insets the fill by one pixel so it does not paint over the cell's border line.
        /// </summary>
        private Rectangle GetFillRectangle(Rectangle rect)
        {
            return new Rectangle(rect.X + 1, rect.Y + 1, rect.Width - 1, rect.Height - 1);
        }

        /// <summary>
        /// The text is placed about 17 pixels above the cell bottom (3 plus the 14-point font
        /// size), then moved right by a length-based amount so it sits near the middle. The √ and ×
        /// marks have length 1 but are checked first, so they get 9 rather than 13. Answers of any
        /// other length, including empty, get no shift.
        /// </summary>
        private PointF GetAnswerPosition(Cell cell)
        {
            PointF point = new PointF(cell.Location.X-1, cell.Location.Bottom - 3);
            point.Y -= AnswerFont.Size;
            if (cell.Answer == "√" || cell.Answer == "×" || cell.Answer.Length == 2)
            {
                point.X += 9;
            }
            else if (cell.Answer.Length == 1)
            {
                point.X += 13;
            }
            else if (cell.Answer.Length == 3)
            {
                point.X += 4;
            }
            return point;
        }

        /// <summary>
        /// Clamps the request to 1..count, deselects the previous cell through _index, selects the
        /// target and scrolls it into view. It returns the selected Index, or 0 when there are no
        /// cells or the target is already selected. It does not raise CellSelected.
        /// </summary>
        public int SetSelected(int index)
        {
            if (_cell == null) return 0;
            if (index < 1) index = 1;
            if (index > _cell.Length) index = _cell.Length;
            for (int i = 0; i < _cell.Length; i++)
            {
                if (_cell[i].Index == index)
                {
                    if (_cell[i].Selected != true)
                    {
                        if (SelectedIndex != 0)
                        {
                            _cell[SelectedIndex - 1].Selected = false;
                            RefreshCell(_cell[SelectedIndex - 1]);
                        }
                        _cell[i].Selected = true;
                        // The cell's top is above the visible area, so scroll until its top is one
                        // pixel below the top edge.
                        if (_cell[i].Location.Y < this.AutoScrollPosition.Y * -1)
                        {
                            this.AutoScrollPosition = new Point(0,_cell[i].Location.Y-1);
                        }
                        // The cell's bottom is past the visible area. For example, with a
                        // 160-pixel height and no scroll, a cell at Y 155 ends at 185, which
                        // exceeds 165, so the view scrolls to 155 + 30 − 160 + 1 = 26.
                        if (_cell[i].Location.Y + height > this.Height + starty - this.AutoScrollPosition.Y)
                        {
                            this.AutoScrollPosition = new Point(0, _cell[i].Location.Y + height - this.Height + 1);
                        }
                        _index = _cell[i].Index;
                        // _index has just been updated, so this repaints the newly selected cell.
                        RefreshCell( _cell[SelectedIndex-1]);
                        return _cell[i].Index;
                    }
                }
            }

            return 0;
        }

        /// <summary>
        /// Acts on the currently selected cell, so it expects SelectedIndex to be at least 1.
        /// </summary>
        public void SetState(CellState state , string answer)
        {
            if (_cell == null) return;
            _cell[SelectedIndex - 1].State = state;
            _cell[SelectedIndex - 1].Answer = answer;
            RefreshCell(_cell[SelectedIndex - 1]);
        }

        /// <summary>
        /// Matches on the 1-based Index; when no cell has that number, nothing changes.
        /// </summary>
        public void SetState(CellState state, string answer , int index)
        {
            if (_cell == null) return;
            for (int i = 0; i < _cell.Length; i++)
            {
                if (_cell[i].Index == index)
                {
                    _cell[i].State = state;
                    _cell[i].Answer = answer;
                    RefreshCell(_cell[i]);
                }
            }
        }


        private void RefreshCell(Cell cell)
        {
            // Moves the content rectangle into client coordinates by adding the vertical scroll
            // offset, the reverse of GetMousePostion.
            this.Invalidate(new Rectangle(cell.Location.X, cell.Location.Y + this.AutoScrollPosition.Y, cell.Location.Width, cell.Location.Height));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            if (disposing)
            {
                // Releases the brushes, pen and fonts made in the constructor, which are not held
                // by the components container.
                foreach (IDisposable gdi in new IDisposable[] { selectBrush, rightBrush, wrongBrush, normalBursh, rightTextBrush, wrongTextBrush, normalPen, normalFont, AnswerFont })
                {
                    gdi.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets up the control: it enables auto-scroll and double buffering to limit flicker during
        /// the many partial repaints, and hooks up the three mouse handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = Color.FromArgb(243, 249, 252);
            this.DoubleBuffered = true;
            this.Name = "QuestionList";
            this.Size = new Size(850, 160);
            this.MouseClick += new MouseEventHandler(this.QuestionList_MouseClick);
            this.MouseLeave += new EventHandler(this.QuestionList_MouseLeave);
            this.MouseMove += new MouseEventHandler(this.QuestionList_MouseMove);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Holds one question's layout rectangle, 1-based number, answer text, result state and the
        /// selected and hover flags that OnPaint reads.
        /// </summary>
        public class Cell
        {
            public short Index { get; set; }
            public Rectangle Location { get; set; }
            public CellState State { get; set; }
            public bool MouseEnter { get; set; }
            public bool Selected { get; set; }
            public string Answer { get; set; }

            public Cell ()
            {
                Index = 0;
                State = CellState.None;
                MouseEnter = false;
                Selected = false;
                Answer = string.Empty;
            }

            /// <summary>
            /// Updates both fields first and then notifies the subscriber, so the repaint sees the
            /// new values.
            /// </summary>
            public void SetState(CellState state,string answer)
            {
                State = state;
                Answer = answer;
                if (OnSetCellState != null) { OnSetCellState(this); }
            }

            public delegate void SetCellState(Cell cell);

            public event SetCellState OnSetCellState;
        }
    }
}
