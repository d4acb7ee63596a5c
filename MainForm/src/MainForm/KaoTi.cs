/*
 * Runs a practice session over the question list held in Confige.temp. Questions are shown one at
 * a time, answered by click, check box or keyboard, marked, and stored in the database behind
 * Confige.db. The constructor picks a 1-based start position, optionally replays saved progress
 * into the answer card, and loads the first question. Every later move, whether by button, wheel,
 * key or card cell, ends in InitAnswer, which lays out options, media and statistics for the
 * shared table field. DanXuan handles single-choice and true/false answers and duoxuan handles
 * multiple choice; both write progress, right and wrong counts and card state before optionally
 * advancing, and moving past the last question draws a pie chart of the card's results.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Helper;
using datika;
using MainForm.ConfirmForm;
using MainForm.Forms;
using ExamRecord;
using System.Data.SQLite;
using MainForm.ucControls;
using System.Drawing.Drawing2D;
using System.Media;
using ZedGraph;

namespace MainForm
{
    public partial class KaoTi : Form
    {
        /// <summary>
        /// Curtain window opened behind an enlarged image. It is non-null only while that image
        /// window is open, so KaoTi_Activated can bring it forward and img_FormClosed can close it.
        /// </summary>
        private Form showForm;
        /// <summary>
        /// Detail mode flag: when true, each loaded question shows its correct options and
        /// explanation at once. It is read from and written back to the ShowAnswer app setting.
        /// </summary>
        bool showanswer = false;
        /// <summary>
        /// Record of the question on screen, taken from Confige.temp. The answer handlers and
        /// database writes all work on it, so it should be replaced only together with a call to
        /// InitAnswer.
        /// </summary>
        private QuestionTabel table;

        #region Constructor
        /// <summary>
        /// Opens at the first entry of Confige.temp, so that list must be non-empty here: element 0
        /// is read before the main constructor runs.
        /// </summary>
        public KaoTi(string title) : this(title, Confige.temp[0].questionid)
        {

        }
        /// <summary>
        /// ques_id picks the starting question; when it matches no entry in Confige.temp the
        /// session starts at position 1.
        /// </summary>
        public KaoTi(string title, int ques_id)
        {
            InitializeComponent();
            this.ShowInTaskbar = true;
            // Stays hidden until KaoTi_FormClosed shows it again, so this form stands in for it
            // while open.
            Confige.mainForm.Hide();
            this.Focus();
            //设置做题的试题数量
            this.questionList.QuestionCount = Confige.temp.Count;
            // Clicking a card cell reports its 1-based position, which OpenIndexQuestion turns
            // back into a list index.
            questionList.CellSelected += new QuestionList.OnCellSelected(questionList_CellSelected);

            // Card positions are 1-based; for example, a ques_id matching Confige.temp[2] gives
            // index 3.
            int index = 1;

            //遍历数据确定当前考试的第几题
            for (int i = 0; i < Confige.temp.Count; i++)
            {
                if (ques_id == Confige.temp[i].questionid)
                {
                    index = i + 1;
                    break;
                }
            }

            questionList.SelectedIndex = index;

            //加载做题进度
            if (Confige.IsSaveRec)
            {
                // Replays stored answers into the card before the first question is drawn.
                LoadAnswerProgress();
            }

            titlelabel.Text = title;

            // When this changes the designer default, cbShowGIF_CheckedChanged fires and writes
            // the same value back to the setting.
            cbShowGIF.Checked = ConfigHelper.GetAppConfig("ShowGif") == "1";
            // A FirstUse value of "0" shows the tips dialog modally, still inside the constructor
            // and so before this form appears.
            if (ConfigHelper.GetAppConfig("FirstUse") == "0")
            {
                frmTips tips = new frmTips();
                tips.ShowDialog();
            }

            // The caption of button6 and the visibility of ucPanel2, which holds the correct
            // option, statistics and explanation, follow this flag.
            showanswer = ConfigHelper.GetAppConfig("ShowAnswer") == "1";
            button6.Text = showanswer ? "答题模式" : "详解模式";
            ucPanel2.Visible = this.button6.Text == "答题模式";

            // Each check box carries its option letter; DanXuan reads it as the chosen answer and
            // compares it with table.answer.
            this.quea.Tag = "A";
            this.queb.Tag = "B";
            this.quec.Tag = "C";
            this.qued.Tag = "D";

            // Each option label carries its check box so AnswerClick can toggle it. For
            // single-choice and true/false questions the boxes are hidden, so the labels are what
            // the user clicks.
            lblAnswerA.Tag = quea;
            lblAnswerB.Tag = queb;
            lblAnswerC.Tag = quec;
            lblAnswerD.Tag = qued;

            // The designer lays the card out expanded. This call collapses it and shrinks
            // panelButton by the card height (219 to 59); ShowTable and HideTable then have to
            // alternate.
            HideTable();

            // With no questions nothing is loaded and table stays null, which button6_Click checks
            // for.
            if (Confige.temp.Count > 0)
            {
                table = Confige.temp[index - 1];
                InitAnswer();
            }

            // Wheel steps move between questions; see KaoTi_MouseWheel.
            this.MouseWheel += new MouseEventHandler(KaoTi_MouseWheel);

        }
        #endregion

        /// <summary>
        /// Doubles every single quote so the value fits inside a single-quoted SQL literal; for
        /// example, a'b becomes a''b. Convert.ToString turns null into an empty string first.
        /// </summary>
        private static string SqlText(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }

        #region 读取以前做的每一个题的状态
        /// <summary>
        /// Restores the card for this practice type and user. Each saved row whose ques_id matches
        /// an entry of Confige.temp colours that entry's cell, and rows for other questions are
        /// passed over. A later row for the same question overwrites an earlier one.
        /// </summary>
        private void LoadAnswerProgress()
        {
            string strCmdText = string.Format("select * from t_answer_progress where prac_type = '{0}' and user_id = {1}", SqlText(Confige.Rec_S_T), Confige.user_id);
            DataTable dt = Confige.db.GetDataTable(strCmdText);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                for (int j = 0; j < Confige.temp.Count; j++)
                {
                    if (dt.Rows[i]["ques_id"].ToString() == Confige.temp[j].questionid.ToString())
                    {
                        QuestionList.CellState cellState;
                        string answer = dt.Rows[i]["answer"].ToString();
                        // An empty stored answer leaves the cell unanswered. Otherwise the cell
                        // counts as right only when the stored string equals the correct answer
                        // exactly, so a multiple-choice answer must match letter for letter in the
                        // same order.
                        if (string.IsNullOrEmpty(answer))
                        {
                            cellState = QuestionList.CellState.None;
                        }
                        else
                        {
                            cellState = Confige.temp[j].answer == answer ? QuestionList.CellState.Right : QuestionList.CellState.Wrong;
                        }


                        // Questions without a C option are true/false. Their stored letters A and
                        // B appear on the card as √ and ×, the same conversion DanXuan applies
                        // when answering.
                        if (string.IsNullOrEmpty(Confige.temp[j].answerc))
                        {
                            answer = answer.Replace("A", "√").Replace("B", "×");
                        }
                        // Cell positions are 1-based, hence j + 1.
                        questionList.SetState(cellState, answer, j + 1);
                        break;
                    }
                }
            }

        }
        #endregion
        #region 按钮事件
        //下一题
        private void button2_Click(object sender, EventArgs e)
        {
            Nextquestion();
            this.Focus();
        }

        /// <summary>
        /// Advances one position, or draws the session result when the last question is already
        /// shown. For example, with 100 questions and SelectedIndex 100, the test 101 &gt; 100
        /// routes to ShowResult and the index stays at 100.
        /// </summary>
        private void Nextquestion()
        {
            if ((questionList.SelectedIndex + 1) > Confige.temp.Count)
            {
                ShowResult();
                return;
            }
            // The card index moves first and the question is read from it, which keeps the card
            // and table in step.
            questionList.SelectedIndex++;

            if (questionList.SelectedIndex >= 0 && questionList.SelectedIndex <= Confige.temp.Count)
            {
                table = Confige.temp[questionList.SelectedIndex - 1];
                InitAnswer();
            }
        }

        //前一题
        private void button1_Click(object sender, EventArgs e)
        {
            PreQuestion();
            this.Focus();
        }

        /// <summary>
        /// The index is decremented before the check. At position 1 it drops to 0, no question is
        /// loaded and table keeps the first question; a following Nextquestion brings the index
        /// back to 1.
        /// </summary>
        private void PreQuestion()
        {
            questionList.SelectedIndex--;
            if (questionList.SelectedIndex > 0 && questionList.SelectedIndex <= Confige.temp.Count)
            {
                this.table = Confige.temp[questionList.SelectedIndex - 1];
                InitAnswer();
            }
        }
        #endregion
        #region 滚动事件
        /// <summary>
        /// Wheel forward (positive Delta) goes back one question. Any other value, including zero,
        /// goes forward, and past the last question that shows the result.
        /// </summary>
        private void KaoTi_MouseWheel(object sender, MouseEventArgs e)
        {
            if (e.Delta > 0)
            {
                PreQuestion();
            }
            else
            {
                Nextquestion();
            }
        }
        #endregion
        #region 点击事件
        void questionList_CellSelected(int index)
        {
            OpenIndexQuestion(index);
        }
        #endregion

        #region 拖动窗口

        /// <summary>
        /// Acts on the left button only: mouse capture is released, then a system message is sent
        /// to this form's handle. The title label's MouseDown is wired here too, so pressing it
        /// acts the same as pressing the strip.
        /// </summary>
        private void pictureBox1_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                Win32.ReleaseCapture();
                Win32.SendMessage(Handle, 0x0112, 0xF009, 0);
            }
        }
        #endregion
        #region 初始化答题界面
        /// <summary>
        /// Rebuilds the whole question view from table and must run after every change of table. It
        /// also hides the result panel, so any navigation after ShowResult returns to the question
        /// view. Text is set before InitQuestionLocation because that layout starts from the
        /// question label's height, and the options are reset before ShowAnswer colours them.
        /// </summary>
        private void InitAnswer()
        {
            panelResult.Visible = false;
            string question_type = "";
            // Type suffix: option 2 is multiple choice and option 1 with a C option is single
            // choice. Everything else, such as option 1 without a C option, is labelled
            // true/false.
            if (table.option == 1 && !string.IsNullOrEmpty(table.answerc))
            {
                question_type = "(单选题)";
            }
            else if (table.option == 2)
            {
                question_type = "(多选题)";
            }
            else
            {
                question_type = "(判断题)";
            }

            // Without an image or media the question may use the full 820 width. Otherwise it is
            // held to 500 so it stays left of the 330-wide media area at x 525.
            if (string.IsNullOrEmpty(table.imgPath) && string.IsNullOrEmpty(table.media_Path))
            {
                question.MaximumSize = new Size(820, 0);
            }
            else
            {
                question.MaximumSize = new Size(500, 0);
            }
            lblResult.Text = "详解模式";
            lblResult.ForeColor = Color.Black;
            lblRightOption.Text = table.answer;
            ucRateStar1.RateValue = table.difficulty;
            ucPanel2.Visible = showanswer;
            // The prefix is the 1-based card position, not the question id.
            question.Text = questionList.SelectedIndex.ToString() + " " + table.question + question_type;
            txtExplain.Text = table.explain;

            InitQuestionLocation();
            // Only multiple choice needs the submit button; InitOptions sets the same again.
            button4.Enabled = button4.Visible = table.option == 2;
            InitOptions();

            InitMedia();

            // The caption of button3 is its state: button3_Click chooses between adding and
            // removing by comparing this text.
            if (table.issave)
            {
                button3.Text = "取消收藏";
            }
            else
            {
                button3.Text = "收藏";
            }

            // In detail mode the correct options are marked at once. Otherwise the panel stays
            // hidden until a wrong answer opens it.
            if (showanswer)
            {
                ShowAnswer(table.answer);
            }
            else
            {
                ucPanel2.Visible = false;
            }

            //更新做题进度
            if (Confige.IsSaveRec)
            {
                // Records the question just opened as the last visited one for this subject,
                // chapter and practice type.
                SaveAnswerRec();
            }

        }

        /// <summary>
        /// Stacks the four option rows 35 pixels apart under the question text and sizes the panels
        /// to fit. For example, with the question at Y 10 and 88 high, row A sits at Y 130 (check
        /// box at 134), B at 165, C at 200 and D at 235, and the submit button at 134 + 105 + 30 =
        /// 269. Rows C and D are placed even when hidden.
        /// </summary>
        private void InitQuestionLocation()
        {
            // Without visible check boxes, the mark moves right to X 35, near where the hidden box
            // would be. For multiple choice it stays at X 10, left of the boxes at X 45.
            if (table.option != 2)
            {
                picRightA.Location = new Point(35, question.Location.Y + question.Size.Height + 32);
            }
            else
            {
                picRightA.Location = new Point(10, question.Location.Y + question.Size.Height + 32);
            }

            quea.Location = new Point(quea.Location.X, question.Location.Y + question.Size.Height + 36);
            lblAnswerA.Location = new Point(lblAnswerA.Location.X, question.Location.Y + question.Size.Height + 32);

            picRightB.Location = new Point(picRightA.Location.X, picRightA.Location.Y + 35);
            queb.Location = new Point(queb.Location.X, quea.Location.Y + 35);
            lblAnswerB.Location = new Point(lblAnswerB.Location.X, lblAnswerA.Location.Y + 35);

            picRightC.Location = new Point(picRightA.Location.X, picRightB.Location.Y + 35);
            quec.Location = new Point(quec.Location.X, queb.Location.Y + 35);
            lblAnswerC.Location = new Point(lblAnswerC.Location.X, lblAnswerB.Location.Y + 35);

            picRightD.Location = new Point(picRightA.Location.X, picRightC.Location.Y + 35);
            qued.Location = new Point(qued.Location.X, quec.Location.Y + 35);
            lblAnswerD.Location = new Point(lblAnswerD.Location.X, lblAnswerC.Location.Y + 35);

            button4.Location = new Point(button4.Location.X, qued.Location.Y + 30);

            // The panel ends 20 pixels below its last visible element: the submit button for
            // multiple choice, option D otherwise. With the designer sizes and the example above,
            // that gives 269 + 35 + 20 = 324 or 235 + 18 + 20 = 273.
            if (table.option == 2)
            {
                ucPanel1.Size = new Size(ucPanel1.Size.Width, button4.Location.Y + button4.Size.Height + 20);
            }
            else
            {
                ucPanel1.Size = new Size(ucPanel1.Size.Width, lblAnswerD.Location.Y + lblAnswerD.Size.Height + 20);
            }

            // The detail panel follows 10 pixels below and grows with the height of the
            // explanation text.
            ucPanel2.Location = new Point(ucPanel2.Location.X, ucPanel1.Location.Y + ucPanel1.Size.Height + 10);
            ucPanel2.Height = txtExplain.Height + 85;
            ucPanel3.Height = txtExplain.Height + 30;

            InitAnswerTotalInfo();
        }

        /// <summary>
        /// Shows this question's right and wrong counts and its right rate. It then reflows the
        /// labels of that line, because their AutoSize widths change with the number of digits.
        /// </summary>
        private void InitAnswerTotalInfo()
        {
            lblRightNum.Text = table.rightCount.ToString();
            lblWrongNum.Text = table.wrongCount.ToString();
            // Both counts being zero would give 0/0, so a fixed 0% is shown instead.
            if (table.wrongCount == 0 && table.rightCount == 0)
            {
                lblRightP.Text = "0%";
            }
            else
            {
                // Float division, then the P2 format: 3 right and 1 wrong give 3 / 4 = 0.75, shown
                // as a percentage with two decimals.
                lblRightP.Text = (table.rightCount / (float)(table.wrongCount + table.rightCount)).ToString("P2");
            }

            // Each label is placed right after the previous one's new position, so these four
            // lines must keep this order.
            this.lblRC.Location = new Point(lblRightNum.Location.X + lblRightNum.Size.Width, lblRC.Location.Y);
            this.lblWrongNum.Location = new Point(lblRC.Location.X + lblRC.Size.Width, lblWrongNum.Location.Y);
            this.label6.Location = new Point(lblWrongNum.Location.X + lblWrongNum.Size.Width, label6.Location.Y);
            this.lblRightP.Location = new Point(label6.Location.X + label6.Size.Width, lblRightP.Location.Y);
        }

        /// <summary>
        /// Puts every option back to its unanswered look: black text, no marks, boxes unchecked and
        /// enabled. Unchecking raises DanXuan, which ignores boxes that are not checked.
        /// </summary>
        private void InitOptions()
        {
            lblAnswerA.ForeColor = Color.Black;
            lblAnswerB.ForeColor = Color.Black;
            lblAnswerC.ForeColor = Color.Black;
            lblAnswerD.ForeColor = Color.Black;
            lblAnswerA.Text = "A. " + table.answera;
            lblAnswerB.Text = "B. " + table.answerb;
            lblAnswerC.Text = "C. " + table.answerc;
            lblAnswerD.Text = "D. " + table.answerd;

            quea.Checked = false;
            queb.Checked = false;
            quec.Checked = false;
            qued.Checked = false;
            quea.Enabled = true;
            queb.Enabled = true;
            quec.Enabled = true;
            qued.Enabled = true;

            picRightA.Visible = false;
            picRightB.Visible = false;
            picRightC.Visible = false;
            picRightD.Visible = false;

            // A missing C option marks a true/false question, so C and D are hidden and only two
            // answers remain.
            lblAnswerC.Visible = lblAnswerD.Visible = !string.IsNullOrEmpty(table.answerc);

            // Check boxes show only for multiple choice. Other types are answered by clicking the
            // option label, which toggles the hidden box.
            quea.Visible = queb.Visible = quec.Visible = qued.Visible = table.option == 2;
            button4.Enabled = button4.Visible = table.option == 2;
        }

        /// <summary>
        /// Chooses what fills the media area: an image wins over a media path, and with neither
        /// both are hidden. Switching away from media stops playback, so a movie does not keep
        /// running behind an image or an empty area.
        /// </summary>
        private void InitMedia()
        {
            if (!string.IsNullOrEmpty(table.imgPath))
            {
                axShockwaveFlash1.Visible = false;
                axShockwaveFlash1.StopPlay();
                pictureBox2.Visible = true;

                pictureBox2.Image = CompressHelper.GetImage(table.imgPath);

                // The enlarge hint shows when the image is at least as large as the box in either
                // dimension, the same test pictureBox2_Click uses. For example, a 400 by 300 image
                // in the 330 by 175 box shows it.
                label3.Visible = pictureBox2.Size.Width <= pictureBox2.Image.PhysicalDimension.Width || pictureBox2.Size.Height <= pictureBox2.Image.PhysicalDimension.Height;
            }
            else if (!string.IsNullOrEmpty(table.media_Path))
            {
                pictureBox2.Visible = false;
                label3.Visible = false;
                pictureBox2.Image = null;
                axShockwaveFlash1.Visible = true;

                this.axShockwaveFlash1.Movie = table.media_Path;
                this.axShockwaveFlash1.Menu = false;

                axShockwaveFlash1.Play();
            }
            else
            {

                pictureBox2.Visible = false;
                label3.Visible = false;
                pictureBox2.Image = null;
                axShockwaveFlash1.Visible = false;
                axShockwaveFlash1.StopPlay();
            }
        }

        #endregion
        #region 保存与加载做题记录
        /// <summary>
        /// Keeps one row per subject, chapter, user and practice type holding the last opened
        /// question id. An existing row only has its ques_id updated; otherwise a full row with car
        /// type and time is inserted.
        /// </summary>
        private void SaveAnswerRec()
        {
            DataTable dt = Confige.db.GetDataTable("select * from t_answer_record where km_id = " + table.km_ID + " and chapter_id = " + Confige.ChapterID + " and create_uid = " + Confige.user_id + " and prac_type = '" + SqlText(Confige.Rec_S_T) + "'");
            if (dt.Rows.Count > 0)
            {
                Confige.db.UpdateData("update t_answer_record set ques_id = " + table.questionid + " where km_id = " + table.km_ID + " and chapter_id = " + Confige.ChapterID + " and create_uid = " + Confige.user_id + " and prac_type = '" + SqlText(Confige.Rec_S_T) + "'");
            }
            else
            {
                Confige.db.UpdateData(string.Format("insert into t_answer_record(ques_id,km_id,chapter_id,autocar_type,prac_type,create_uid,create_time) values({0},{1},{2},{3},'{4}',{5},'{6}')", table.questionid, table.km_ID, Confige.ChapterID, table.carType, SqlText(Confige.Rec_S_T), Confige.user_id, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")));
            }
        }
        #endregion
        #region 显示做题结果

        /// <summary>
        /// index is the 1-based card position, so position 1 is Confige.temp[0].
        /// </summary>
        private void OpenIndexQuestion(int index)
        {
            table = Confige.temp[index - 1];
            InitAnswer();
        }

        /// <summary>
        /// Shows the result panel over the question area and fills it from the card: cells are
        /// counted as wrong, right or unanswered, the card is expanded if collapsed, and a pie
        /// chart is drawn. The panel stays until InitAnswer hides it again.
        /// </summary>
        private void ShowResult()
        {
            panelResult.Visible = true;

            var p = 0;
            var w = 0;
            var r = 0;
            for (int i = 0; i < this.questionList.QuestionCount; i++)
            {
                var cell = this.questionList[i];
                if (cell.State == QuestionList.CellState.Wrong)
                    w++;
                else if (cell.State == QuestionList.CellState.Right)
                    r++;
                else if (cell.State == QuestionList.CellState.None)
                    p++;
            }

            // The caption tells whether the card is collapsed. button5_Click does not use its
            // sender, so null is passed.
            if (button5.Text == "展开答题卡")
                button5_Click(null, new EventArgs());//显示答题列表

            this.lblRight.Text = r.ToString();
            this.lblWrong.Text = w.ToString();
            // The rate leaves unanswered cells out: 6 right, 2 wrong and 92 unanswered give 6 / 8
            // = 0.75, formatted with P2.
            this.lblPersent.Text = (w + r) == 0 ? "0%" : (r / (float)(w + r)).ToString("P2");

            #region
            // Curves and drawn objects are cleared first because the same pane is reused each time
            // the result is shown.
            GraphPane myPane = this.zedGraphControl1.GraphPane;

            // 清除原来的图形
            myPane.CurveList.Clear();
            myPane.GraphObjList.Clear();

            // 重画图形，这个很必要，不然不刷新图形
            this.zedGraphControl1.AxisChange();

            // 图区标题
            myPane.Title.Text = "本次练习统计";
            myPane.Title.FontSpec.Size = 32;
            myPane.Title.FontSpec.Family = "宋体";

            // 图区背景颜色
            myPane.Fill = new Fill(Color.White);
            myPane.Chart.Fill.Type = FillType.None;

            // 图例位置设定
            // 图例四角坐标位置设定
            myPane.Legend.Position = LegendPos.Float;
            myPane.Legend.Location = new Location(0.95F, 0.15F, CoordType.PaneFraction, AlignH.Right, AlignV.Top);
            myPane.Legend.FontSpec.Size = 16;
            myPane.Legend.IsHStack = false;

            PieItem right = myPane.AddPieSlice(r, Color.FromArgb(65, 187, 80), 0, "正确数");
            right.LabelDetail.FontSpec.Size = 20;
            PieItem error = myPane.AddPieSlice(w, Color.FromArgb(201, 69, 69), 0, "错误数");
            error.LabelDetail.FontSpec.Size = 20;
            // The unanswered slice is added only when such questions exist. The right and wrong
            // slices are always added, even with a value of zero.
            if (p > 0)
            {
                PieItem unanswered = myPane.AddPieSlice(p, Color.LightGray, 0, "未做数");
                unanswered.LabelDetail.FontSpec.Size = 20;
            }

            // 计算百分比
            CurveList curveList = myPane.CurveList;
            double sum = 0;
            for (int j = 0; j < curveList.Count; j++)
            {
                sum += ((PieItem)curveList[j]).Value;
            }

            // Recalculates the pane after the new slices are added.
            this.zedGraphControl1.AxisChange();// 变更图表
            #endregion
        }

        #endregion
        /// <summary>
        /// The caption is the card's state, so this toggles between ShowTable and HideTable;
        /// ShowResult also calls it.
        /// </summary>
        private void button5_Click(object sender, EventArgs e)
        {
            if (button5.Text == "展开答题卡")
            {
                ShowTable();
            }
            else
            {
                HideTable();
            }
            this.Focus();
        }

        /// <summary>
        /// panelButton is docked to the bottom, so adding the card's height makes it grow upward
        /// over the form.
        /// </summary>
        private void ShowTable()
        {
            button5.Text = "隐藏答题卡";
            this.questionList.Visible = true;
            panelButton.Height = panelButton.Height + this.questionList.Height;
        }

        /// <summary>
        /// Must alternate with ShowTable: each call moves the height by one card height, and
        /// button5's caption is what keeps the calls alternating.
        /// </summary>
        private void HideTable()
        {
            button5.Text = "展开答题卡";
            this.questionList.Visible = false;
            panelButton.Height = panelButton.Height - this.questionList.Height;
        }

        #region 答题事件
        /// <summary>
        /// CheckedChanged handler for all four boxes. It answers single-choice and true/false
        /// questions the moment a box becomes checked; multiple choice is left to duoxuan.
        /// </summary>
        private void DanXuan(object sender, EventArgs e)
        {
            //table.option可能为判断题
            if (this.table.option != 2)
            {
                CheckBox cb = (CheckBox)sender;
                // Unchecking, including the reset in InitOptions, is ignored. Otherwise that reset
                // while the next question loads would be taken as an answer.
                if (cb.Checked)
                {
                    // All boxes lock so only the first pick counts; InitOptions unlocks them when
                    // a question is loaded again.
                    quea.Enabled = false;
                    queb.Enabled = false;
                    quec.Enabled = false;
                    qued.Enabled = false;
                    string answer = cb.Tag.ToString();
                    // Progress is stored as the letter, before the conversion to √ or × below;
                    // LoadAnswerProgress does the same conversion when reading it back.
                    SaveAnswerProgress(answer);

                    // A hidden C option means true/false: A is shown on the card as √ and any
                    // other letter as ×.
                    if (!this.lblAnswerC.Visible)
                    {
                        if (answer == "A") answer = "√";
                        else answer = "×";
                    }

                    // The answer is correct when the picked letter appears in table.answer. The
                    // check uses the tag, since answer may already hold √ or ×.
                    if (table.answer.Contains(cb.Tag.ToString()))
                    {
                        //保存完成情况数据
                        SaveQuestionFinished(true);

                        lblResult.Text = "回答正确!";
                        lblResult.ForeColor = Color.FromArgb(39, 176, 39);
                        questionList.SetState(QuestionList.CellState.Right, answer);
                        ShowAnswer(table.answer);

                        // The animation dialog is modal, so the automatic advance waits until it
                        // closes.
                        if (this.cbShowGIF.Checked)
                        {
                            ShowGif();
                        }
                        if (cbAutoNext.Checked)
                        {
                            // Without the animation, messages are pumped for 200 ms so the green
                            // marks are painted and seen before the next question replaces them.
                            if (!this.cbShowGIF.Checked)
                            {
                                DateTime dt = DateTime.Now;
                                while (DateTime.Now.Subtract(dt).TotalMilliseconds < 200)
                                {
                                    Application.DoEvents();
                                }
                            }
                            Nextquestion();
                        }
                    }
                    else
                    {
                        //保存完成情况数据
                        SaveQuestionFinished(false);

                        lblResult.Text = "回答错误!";
                        lblResult.ForeColor = Color.FromArgb(229, 38, 0);
                        questionList.SetState(QuestionList.CellState.Wrong, answer);
                        // A wrong answer always opens the explanation panel, even outside detail
                        // mode.
                        ucPanel2.Visible = true;
                        ShowAnswer(table.answer);
                    }
                }
            }
        }

        /// <summary>
        /// button4 is visible only for multiple choice; keyboard submission calls duoxuan directly.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            if (button4.Visible)
            {
                duoxuan();
            }
        }

        /// <summary>
        /// Submits a multiple-choice answer built from the checked boxes in A to D order, so the
        /// string is always sorted; for example, A and C give AC. Fewer than two picks only shows a
        /// message and leaves the boxes open. Otherwise the answer is saved and the boxes lock
        /// before it is checked.
        /// </summary>
        private void duoxuan()
        {
            if (this.table.option != 2)
            {
                return;
            }

            string answer = string.Empty;

            if (quea.Checked)
            {
                answer += "A";
            }
            if (queb.Checked)
            {
                answer += "B";
            }
            if (quec.Checked)
            {
                answer += "C";
            }
            if (qued.Checked)
            {
                answer += "D";
            }
            if (answer.Length < 2)
            {
                MessageBox.Show("至少选择两个答案!", "提示");
                return;
            }

            SaveAnswerProgress(answer);
            button4.Enabled = false;
            quea.Enabled = false;
            queb.Enabled = false;
            quec.Enabled = false;
            qued.Enabled = false;

            // The answer is right when it has the same length as table.answer and every picked
            // letter appears in it. With answer ABD, picking AB fails the length test and picking
            // ABC fails at C.
            bool right = true;
            if (answer.Length != table.answer.Length)
            {
                right = false;
            }

            for (int i = 0; i < answer.Length; i++)
            {
                if (!this.table.answer.Contains(answer[i].ToString()))
                {
                    right = false;
                }
                if (!right) break;
            }

            // On a right answer the card is marked, and the animation and automatic advance follow
            // when enabled, as in DanXuan. A wrong answer opens the explanation and marks the
            // options.
            if (right)
            {
                //保存完成情况数据
                SaveQuestionFinished(true);
                questionList.SetState(QuestionList.CellState.Right, answer);
                if (this.cbShowGIF.Checked)
                {
                    ShowGif();
                }

                if (cbAutoNext.Checked)
                {
                    if (!this.cbShowGIF.Checked)
                    {
                        DateTime dt = DateTime.Now;
                        while (DateTime.Now.Subtract(dt).TotalMilliseconds < 200)
                        {
                            Application.DoEvents();
                        }
                    }
                    Nextquestion();
                }
            }
            else
            {
                //保存完成情况数据
                SaveQuestionFinished(false);

                questionList.SetState(QuestionList.CellState.Wrong, answer);
                ucPanel2.Visible = true;
                ShowAnswer(table.answer);
            }
        }

        /// <summary>
        /// 保存完成情况数据
        /// </summary>
        /// <param name="isRight"></param>
        private void SaveQuestionFinished(bool isRight)
        {
            // Updates the in-memory counts first, then writes one statement. It inserts when both
            // counts were zero, which is read as this user having no t_ques_finished row yet;
            // otherwise it updates that row by question and user. InitAnswerTotalInfo runs before
            // the write, so the labels show the new counts.
            string strCmdText;
            if (isRight)
            {
                // A right answer clears the wrong flag, so a later wrong answer writes a new
                // t_ques_wrong row.
                table.iswrong = false;
                if (table.rightCount == 0 && table.wrongCount == 0)
                {
                    table.rightCount++;

                    // The offline counters rise together with the totals and are written to the
                    // outline_ columns.
                    table.offlineRightCount++;
                    strCmdText = string.Format("insert into t_ques_finished(ques_id,km_id,autocar_type,right_count,outline_right_count,wrong_count,outline_wrong_count,create_uid,create_time) values({0},{1},{2},1,1,0,0,{3},'{4}')",
                        table.questionid, table.km_ID, (byte)Confige.SelectCar, Confige.user_id, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                }
                else
                {
                    table.rightCount++;

                    table.offlineRightCount++;
                    // Example: with 2 right and 1 wrong already recorded, a right answer makes
                    // rightCount 3 and sets right_count to 3.
                    strCmdText = string.Format("update t_ques_finished set right_count = {0},outline_right_count = {4},create_time = '{3}' where ques_id = {1} and create_uid = {2}",
                        table.rightCount, table.questionid, Confige.user_id, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), table.offlineRightCount);
                }
            }
            else
            {
                //如果没写过写入错题记录
                if (!table.iswrong)
                {
                    // This insert runs at once as its own statement; the count statement built
                    // below runs at the end of the method.
                    strCmdText = string.Format("insert into t_ques_wrong(ques_id,km_id,autocar_type,user_id,create_time) values({0},{1},{2},{3},'{4}')",
                        table.questionid, table.km_ID, table.carType, Confige.user_id, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                    table.iswrong = true;
                    Confige.db.UpdateData(strCmdText);
                }

                if (table.rightCount == 0 && table.wrongCount == 0)
                {
                    table.wrongCount++;

                    table.offlineWrongCount++;
                    strCmdText = string.Format("insert into t_ques_finished(ques_id,km_id,autocar_type,right_count,outline_right_count,wrong_count,outline_wrong_count,create_uid,create_time) values({0},{1},{2},0,0,1,1,{3},'{4}')",
                        table.questionid, table.km_ID, (byte)Confige.SelectCar, Confige.user_id, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                }
                else
                {
                    table.wrongCount++;

                    table.offlineWrongCount++;
                    strCmdText = string.Format("update t_ques_finished set wrong_count = {0},outline_wrong_count = {4},create_time = '{3}' where ques_id = {1} and create_uid = {2}",
                        table.wrongCount, table.questionid, Confige.user_id, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), table.offlineWrongCount);
                }
            }

            InitAnswerTotalInfo();
            Confige.db.UpdateData(strCmdText);
        }

        private void SaveAnswerProgress(string answer)
        {
            // Progress is kept only for the practices that keep their record (IsSaveRec).
            if (!Confige.IsSaveRec)
            {
                return;
            }
            // Checks for a row with the same practice type, subject, car type, question and user,
            // then updates its answer or inserts one, so each question keeps only its latest
            // answer.
            string strCmdText = string.Format("select count(*) from t_answer_progress where prac_type = '{0}' and km_id = {1} and autocar_type = {2} and ques_id = {3} and user_id = {4}",
                       SqlText(Confige.Rec_S_T), (byte)Confige.subject, (byte)Confige.SelectCar, table.questionid, Confige.user_id);
            if (Confige.db.execute(strCmdText) > 0)
            {
                strCmdText = string.Format("update t_answer_progress set answer = '{5}' where prac_type = '{0}' and km_id = {1} and autocar_type = {2} and ques_id = {3} and user_id = {4}",
                      SqlText(Confige.Rec_S_T), (byte)Confige.subject, (byte)Confige.SelectCar, table.questionid, Confige.user_id, SqlText(answer));
            }
            else
            {
                strCmdText = string.Format("insert into t_answer_progress(prac_type,km_id,autocar_type,ques_id,answer,user_id) values('{0}',{1},{2},{3},'{4}',{5})",
                        SqlText(Confige.Rec_S_T), (byte)Confige.subject, (byte)Confige.SelectCar, table.questionid, SqlText(answer), Confige.user_id);
            }
            Confige.db.UpdateData(strCmdText);
        }
        #endregion

        /// <summary>
        /// Marks options in two passes: first every checked option turns red with the wrong icon,
        /// then every option in answer turns green with the right icon. The order makes a checked
        /// correct option end up green. For example, answer AC with A and B checked gives A green,
        /// B red, C green and D unchanged.
        /// </summary>
        private void ShowAnswer(string answer)
        {
            // Outside detail mode the panel is left as it is, so a wrong answer's explanation
            // stays open.
            if (showanswer)
            {
                this.ucPanel2.Visible = true;
            }

            if (quea.Checked)
            {
                this.lblAnswerA.ForeColor = Color.Red;
                picRightA.Image = MainForm.Properties.Resources.wrong;
                picRightA.Visible = true;
            }

            if (queb.Checked)
            {
                this.lblAnswerB.ForeColor = Color.Red;
                picRightB.Image = MainForm.Properties.Resources.wrong;
                picRightB.Visible = true;
            }

            if (quec.Checked)
            {
                this.lblAnswerC.ForeColor = Color.Red;
                picRightC.Image = MainForm.Properties.Resources.wrong;
                picRightC.Visible = true;
            }

            if (qued.Checked)
            {
                this.lblAnswerD.ForeColor = Color.Red;
                picRightD.Image = MainForm.Properties.Resources.wrong;
                picRightD.Visible = true;
            }

            if (answer.Contains("A"))
            {
                this.lblAnswerA.ForeColor = Color.Green;
                picRightA.Image = MainForm.Properties.Resources.right;
                picRightA.Visible = true;
            }

            if (answer.Contains("B"))
            {
                this.lblAnswerB.ForeColor = Color.Green;
                picRightB.Image = MainForm.Properties.Resources.right;
                picRightB.Visible = true;
            }

            if (answer.Contains("C"))
            {
                this.lblAnswerC.ForeColor = Color.Green;
                picRightC.Image = MainForm.Properties.Resources.right;
                picRightC.Visible = true;
            }

            if (answer.Contains("D"))
            {
                this.lblAnswerD.ForeColor = Color.Green;
                picRightD.Image = MainForm.Properties.Resources.right;
                picRightD.Visible = true;
            }
        }


        /// <summary>
        /// The caption is the state. Adding inserts a t_ques_collects row; removing deletes it and
        /// logs the deletion in t_DelRecord with the Collect type. table.issave is updated too, so
        /// InitAnswer shows the right caption when this question is opened again.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            string strCmdText;
            if (button3.Text == "收藏")
            {
                strCmdText = string.Format("insert into t_ques_collects(ques_id,km_id,autocar_type,user_id,create_time) values({0},{1},{2},{4},'{3}')", table.questionid, table.km_ID, table.carType, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), Confige.user_id);
                Confige.db.UpdateData(strCmdText);
                button3.Text = "取消收藏";
                table.issave = true;
                ShowTips(MainForm.Properties.Resources.Tipcollect);
            }
            else if (button3.Text == "取消收藏")
            {
                strCmdText = string.Format("delete from t_ques_collects where user_id = {1} and ques_id = {0}", table.questionid, Confige.user_id);
                Confige.db.UpdateData(strCmdText);
                strCmdText = string.Format("insert into t_DelRecord(ques_id,user_id,del_time,del_type) values({0},{1},'{2}',{3})", table.questionid, Confige.user_id, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), (byte)DelDataType.Collect);
                Confige.db.UpdateData(strCmdText);
                button3.Text = "收藏";
                table.issave = false;
                ShowTips(MainForm.Properties.Resources.Tipquxiao);
            }
            this.Focus();
        }

        /// <summary>
        /// Opens the enlarged view only when the image is at least as large as the box in one
        /// dimension, the same test that shows the hint label, whose click also comes here. A
        /// curtain ShowForm first covers this form from its client origin. The image window is then
        /// centered on the form by the image's size: a form at (100, 50) sized 902 by 641 and an
        /// 800 by 600 image give (151, 70).
        /// </summary>
        private void pictureBox2_Click(object sender, EventArgs e)
        {
            if (pictureBox2.Size.Width <= pictureBox2.Image.PhysicalDimension.Width || pictureBox2.Size.Height <= pictureBox2.Image.PhysicalDimension.Height)
            {
                MainForm.ConfirmForm.ShowImg img = new MainForm.ConfirmForm.ShowImg(pictureBox2.Image);
                ShowForm curtain = new ShowForm(this, img);
                curtain.StartPosition = FormStartPosition.Manual;
                curtain.Location = PointToScreen(new System.Drawing.Point(0, 0));
                curtain.Show();
                showForm = curtain;
                img.StartPosition = FormStartPosition.Manual;

                Point location = new Point();
                location.X = Location.X + Width / 2 - pictureBox2.Image.Width / 2;
                location.Y = Location.Y + Height / 2 - pictureBox2.Image.Height / 2;
                img.Location = location;

                img.Show();
                // Closing the image window closes the curtain through img_FormClosed.
                img.FormClosed += new FormClosedEventHandler(img_FormClosed);
            }
        }

        /// <summary>
        /// Closes the curtain and clears the field, so KaoTi_Activated stops passing activation to
        /// it, then shows this form.
        /// </summary>
        void img_FormClosed(object sender, FormClosedEventArgs e)
        {
            //If we have ShowForm instance, close it
            if (showForm != null)
            {
                showForm.Close();
                showForm = null;
            }
            Show();
        }

        /// <summary>
        /// Reports these keys as unhandled so the form does not use them for dialog navigation or
        /// button presses. With KeyPreview on, they reach KaoTi_KeyDown instead.
        /// </summary>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            switch (keyData)
            {
                case Keys.Enter:
                case Keys.Space:
                case Keys.Up:
                case Keys.Down:
                case Keys.Left:
                case Keys.Right:
                    {
                        return false;
                    }
                default:
                    {
                        return base.ProcessDialogKey(keyData);
                    }
            }
        }

        /// <summary>
        /// Keyboard answering: 1 to 4, the numpad digits or A to D toggle the matching box when it
        /// is enabled, and for single choice the toggle answers at once through DanXuan. C and D
        /// are ignored while their labels are hidden, as they are for true/false questions.
        /// </summary>
        private void KaoTi_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.D1:
                case Keys.NumPad1:
                case Keys.A:
                    {
                        if (quea.Enabled)
                        {
                            this.quea.Checked = !this.quea.Checked;
                        }
                        break;
                    }
                case Keys.D2:
                case Keys.NumPad2:
                case Keys.B:
                    {
                        if (queb.Enabled)
                        {
                            this.queb.Checked = !this.queb.Checked;
                        }
                        break;
                    }
                case Keys.D3:
                case Keys.NumPad3:
                case Keys.C:
                    {
                        if (lblAnswerC.Visible && quec.Enabled)
                        {
                            this.quec.Checked = !this.quec.Checked;
                        }
                        break;
                    }
                case Keys.D4:
                case Keys.NumPad4:
                case Keys.D:
                    {
                        if (lblAnswerD.Visible && qued.Enabled)
                        {
                            this.qued.Checked = !this.qued.Checked;
                        }
                        break;
                    }
                // Forward keys (Down, PageDown, Right, Enter, Space) submit a pending
                // multiple-choice answer when any box is checked and the submit button is still
                // enabled. Otherwise they move to the next question, or to the result after the
                // last one.
                case Keys.Down:
                case Keys.Next:
                case Keys.Right:
                case Keys.Return:
                case Keys.Space:
                    {
                        if (table.option == 2 && button4.Enabled)
                        {
                            if (quea.Checked || queb.Checked || quec.Checked || qued.Checked)
                            {
                                duoxuan();
                            }
                            else
                            {
                                Nextquestion();
                            }
                        }
                        else
                        {
                            Nextquestion();
                        }
                        break;
                    }
                // Up, PageUp and Left go back one question.
                case Keys.Up:
                case Keys.Prior:
                case Keys.Left:
                    {
                        PreQuestion();
                        break;
                    }
            }
        }

        /// <summary>
        /// The sender is always one of the four option labels wired in the designer, whose Tag
        /// holds its box from the constructor. A locked box ignores the click.
        /// </summary>
        private void AnswerClick(object sender, EventArgs e)
        {
            CheckBox cb = (CheckBox)((System.Windows.Forms.Label)sender).Tag;
            if (cb.Enabled)
            {
                cb.Checked = !cb.Checked;
            }
        }

        /// <summary>
        /// Brings back the main form hidden by the constructor.
        /// </summary>
        private void KaoTi_FormClosed(object sender, FormClosedEventArgs e)
        {
            Confige.mainForm.Show();
            Confige.mainForm.Focus();
        }

        /// <summary>
        /// Loads one of win1.gif to win10.gif at random (the upper bound of Random.Next is
        /// exclusive) and shows it modally, centered on the form. An OK result switches the
        /// animation off, and cbShowGIF_CheckedChanged saves that to the settings.
        /// </summary>
        private void ShowGif()
        {
            Random r = new Random();
            Image img = CompressHelper.GetImage("win" + r.Next(1, 11) + ".gif");
            Point location = new Point();
            location.X = Location.X + Width / 2 - img.Width / 2;
            location.Y = Location.Y + Height / 2 - img.Height / 2;
            frmGif gif = new frmGif(img, location);
            if (gif.ShowDialog() == DialogResult.OK)
            {
                cbShowGIF.Checked = false;
            }
        }

        /// <summary>
        /// Persists the choice to the ShowGif setting that the constructor reads.
        /// </summary>
        private void cbShowGIF_CheckedChanged(object sender, EventArgs e)
        {
            if (cbShowGIF.Checked)
            {
                ConfigHelper.UpdateAppConfig("ShowGif", "1");
            }
            else
            {
                ConfigHelper.UpdateAppConfig("ShowGif", "0");
            }
        }

        /// <summary>
        /// Toggles detail mode. Turning it on marks the correct options of the current question.
        /// Turning it off hides the panel and runs InitOptions, which clears marks and checks and
        /// unlocks the boxes, so the current question can be answered again. The new mode is saved
        /// to the ShowAnswer setting.
        /// </summary>
        private void button6_Click(object sender, EventArgs e)
        {
            // table is null only when the session has no questions.
            if (table == null)
            {
                return;
            }
            this.showanswer = !this.showanswer;
            if (showanswer)
            {
                this.button6.Text = "答题模式";
                this.showanswer = true;
                ShowAnswer(table.answer);
                ShowTips(MainForm.Properties.Resources.Tipxiangjie);
                ConfigHelper.UpdateAppConfig("ShowAnswer", "1");
            }
            else
            {
                this.button6.Text = "显示答案";
                this.showanswer = false;
                this.ucPanel2.Visible = false;
                InitOptions();

                ShowTips(MainForm.Properties.Resources.Tipdati);
                ConfigHelper.UpdateAppConfig("ShowAnswer", "0");
            }

            this.Focus();
        }


        /// <summary>
        /// Shows a tip image centered on the form without blocking, such as the one confirming a
        /// collect or a mode switch.
        /// </summary>
        private void ShowTips(Image img)
        {
            Point location = new Point();
            location.X = Location.X + Width / 2 - img.Width / 2;
            location.Y = Location.Y + Height / 2 - img.Height / 2;
            frmTip tip = new frmTip(img, location);
            tip.Show();
        }

        private void KaoTi_Activated(object sender, EventArgs e)
        {
            //如果图片窗体存在，则激活图片窗体
            //如果被激活幕布窗口存在（说明图片窗体存在），则激活
            if (showForm != null)
            {
                showForm.Activate();
            }
        }

        /// <summary>
        /// Closing raises FormClosed, which restores the main form.
        /// </summary>
        private void pictureBox3_MouseClick(object sender, MouseEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Shared Enter handler for the navigation buttons, check boxes and submit button. Turning
        /// Enabled off and back on makes the control give up the focus it has just received.
        /// </summary>
        private void button4_Enter(object sender, EventArgs e)
        {
            ((Control)sender).Enabled = false;
            ((Control)sender).Enabled = true;
        }
    }
}
