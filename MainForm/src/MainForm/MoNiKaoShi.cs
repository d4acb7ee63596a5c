/*
 * Runs a timed mock exam over the question list in Confige.temp. One question shows at a time,
 * answers are kept per question as letter strings, and the QuestionList card records them and
 * jumps between questions. A one-second timer counts the time spent and hands in automatically at
 * the limit. HandIn marks every card cell right or wrong, shows the score, locks the options and
 * inserts one row into t_exam_record. Question numbers used by Open, current and the card start at
 * 1, while answers and questions are indexed from 0.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Drawing;
using System.Windows.Forms;
using datika;
using global::Helper;
using MainForm.ucControls;

namespace MainForm
{
    /// <summary>
    /// 模拟考试：Confige.temp 中的题目逐题作答，答题卡跳题，倒计时，交卷（或时间到）后显示成绩并保存考试记录。
    /// </summary>
    public class MoNiKaoShi : Form
    {
        /// <summary>
        /// Read from Confige.temp when the form is created; a null list makes the constructor throw
        /// at questions.Count.
        /// </summary>
        private readonly List<QuestionTabel> questions = Confige.temp;
        /// <summary>
        /// One entry per question: null until the question is touched, otherwise the checked
        /// letters in A-D order, such as "AC". A choice cleared back to nothing becomes the empty
        /// string.
        /// </summary>
        private readonly string[] answers;
        private readonly int limitSeconds;
        private int spentSeconds;
        private int current;
        /// <summary>
        /// True while options are set from code, so Option_CheckedChanged ignores the
        /// CheckedChanged events this raises.
        /// </summary>
        private bool loading;
        /// <summary>
        /// Set once by HandIn. It blocks a second hand-in from the button or the timer, and it
        /// keeps options disabled when questions are reopened.
        /// </summary>
        private bool handedIn;

        private readonly Label lblTime = new Label();
        private readonly ucLabel lblQuestion = new ucLabel();
        private readonly PictureBox picQuestion = new PictureBox();
        private readonly CheckBox[] options = new CheckBox[4];
        private readonly Label lblResult = new Label();
        private readonly QuestionList card = new QuestionList();
        private readonly Timer timer = new Timer();

        public MoNiKaoShi(string title)
        {
            Text = title;
            StartPosition = FormStartPosition.CenterScreen;
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            ClientSize = new Size(880, 620);
            BackColor = Color.White;
            answers = new string[questions.Count];
            // 科目一 45 分钟，科目四 30 分钟
            limitSeconds = Confige.subject == Subject.One ? 45 * 60 : 30 * 60;

            Label lblTitle = new Label();
            lblTitle.Text = title + "  共" + questions.Count + "题";
            lblTitle.Font = new Font("宋体", 14F, FontStyle.Bold);
            lblTitle.Location = new Point(15, 12);
            lblTitle.AutoSize = true;
            lblTime.Font = new Font("宋体", 14F, FontStyle.Bold);
            lblTime.ForeColor = Color.FromArgb(229, 38, 0);
            lblTime.Location = new Point(650, 12);
            lblTime.AutoSize = true;
            lblQuestion.Font = new Font("宋体", 13F);
            lblQuestion.LineDistance = 3;
            lblQuestion.Location = new Point(20, 50);
            lblQuestion.MaximumSize = new Size(520, 0);
            picQuestion.Location = new Point(560, 50);
            picQuestion.Size = new Size(300, 200);
            picQuestion.SizeMode = PictureBoxSizeMode.Zoom;
            Controls.AddRange(new Control[] { lblTitle, lblTime, lblQuestion, picQuestion });
            for (int i = 0; i < 4; i++)
            {
                options[i] = new CheckBox();
                options[i].Name = "chk" + (char)('A' + i);
                // The Tag holds the letter A to D; Option_CheckedChanged joins these letters into
                // the answer, and Open checks the saved answer against them.
                options[i].Tag = ((char)('A' + i)).ToString();
                options[i].Font = new Font("宋体", 12F);
                options[i].Location = new Point(30, 170 + i * 35);
                options[i].Size = new Size(510, 30);
                options[i].CheckedChanged += Option_CheckedChanged;
                Controls.Add(options[i]);
            }
            // On question 1, Prev calls Open(0), and on the last question Next goes past the end;
            // Open ignores both.
            AddButton("btnPrev", "上一题", 30, delegate { Open(current - 1); });
            AddButton("btnNext", "下一题", 130, delegate { Open(current + 1); });
            AddButton("btnSubmit", "交卷", 230, delegate { HandIn(); });
            lblResult.Font = new Font("宋体", 14F, FontStyle.Bold);
            lblResult.Location = new Point(350, 322);
            lblResult.AutoSize = true;
            Controls.Add(lblResult);
            card.Location = new Point(15, 370);
            card.Size = new Size(850, 240);
            card.QuestionCount = questions.Count;
            card.CellSelected += Open;
            Controls.Add(card);

            timer.Interval = 1000;
            timer.Tick += Timer_Tick;
            ShowTime();
            // With an empty list nothing is opened and the timer stays stopped, so the clock keeps
            // showing the full limit.
            if (questions.Count > 0)
            {
                Open(1);
                timer.Start();
            }
        }

        private void AddButton(string name, string text, int x, EventHandler click)
        {
            System.Windows.Forms.Button button = new System.Windows.Forms.Button();
            button.Name = name;
            button.Text = text;
            button.Location = new Point(x, 320);
            button.Size = new Size(90, 30);
            button.Click += click;
            Controls.Add(button);
        }

        /// <summary>
        /// A question with no third option text is treated as true/false.
        /// </summary>
        private static bool IsJudge(QuestionTabel q)
        {
            return string.IsNullOrEmpty(q.answerc);
        }

        /// <summary>
        /// 打开第 index 题（从 1 开始），超出范围时不动
        /// </summary>
        private void Open(int index)
        {
            if (index < 1 || index > questions.Count)
            {
                return;
            }
            current = index;
            card.SelectedIndex = index;
            QuestionTabel q = questions[index - 1];
            // option == 2 marks a multiple-choice question; any other question is true/false when
            // answerc is empty, and single choice otherwise.
            string type = q.option == 2 ? "(多选题)" : IsJudge(q) ? "(判断题)" : "(单选题)";
            lblQuestion.Text = index + " " + q.question + type;
            string[] texts = { q.answera, q.answerb, q.answerc, q.answerd };
            loading = true;
            for (int i = 0; i < 4; i++)
            {
                options[i].Text = (char)('A' + i) + ". " + texts[i];
                // True/false questions show only options A and B.
                options[i].Visible = i < 2 || !IsJudge(q);
                // Restores the saved choice; for example, a stored "BD" checks B and D again.
                options[i].Checked = answers[index - 1] != null && answers[index - 1].Contains(options[i].Tag.ToString());
                options[i].Enabled = !handedIn;
            }
            loading = false;
            // The picture is read from the archive again each time a question that has one is
            // opened.
            picQuestion.Image = string.IsNullOrEmpty(q.imgPath) ? null : CompressHelper.GetImage(q.imgPath);
        }

        private void Option_CheckedChanged(object sender, EventArgs e)
        {
            if (loading)
            {
                return;
            }
            QuestionTabel q = questions[current - 1];
            // For single-choice and true/false questions, checking one box clears all the others,
            // while unchecking a box clears nothing else. loading is raised around this so those
            // changes do not re-enter the handler.
            loading = true;
            // 单选题、判断题只能选一个
            if (q.option != 2 && ((CheckBox)sender).Checked)
            {
                foreach (CheckBox other in options)
                {
                    other.Checked = other == sender;
                }
            }
            loading = false;
            string answer = string.Empty;
            foreach (CheckBox option in options)
            {
                if (option.Checked)
                {
                    answer += option.Tag;
                }
            }
            answers[current - 1] = answer;
            // On true/false questions the card shows √ for A and × for B.
            string shown = IsJudge(q) ? answer.Replace("A", "√").Replace("B", "×") : answer;
            // State None leaves the cell unjudged until hand-in.
            card.SetState(QuestionList.CellState.None, shown, current);
        }

        private void Timer_Tick(object sender, EventArgs e)
        {
            spentSeconds++;
            ShowTime();
            // Reaching the limit hands in automatically; HandIn stops the timer, so this runs
            // once.
            if (spentSeconds >= limitSeconds)
            {
                HandIn();
            }
        }

        private void ShowTime()
        {
            // Example: subject four allows 1800 seconds; after 125 seconds spent, 1675 remain and
            // the label shows 27:55.
            int left = limitSeconds - spentSeconds;
            lblTime.Text = string.Format("剩余时间 {0:00}:{1:00}", left / 60, left % 60);
        }

        /// <summary>
        /// 当前科目的得分：科目一每题 1 分，科目四每题 2 分（排行榜按同一算法显示分数）
        /// </summary>
        public static int Score(int right)
        {
            // Example: 45 right answers score 45 under subject one, but 90 under subject four,
            // which is a pass.
            return Confige.subject == Subject.One ? right : right * 2;
        }

        /// <summary>
        /// 交卷：未答的题算错。90 分及以上合格。
        /// </summary>
        private void HandIn()
        {
            if (handedIn)
            {
                return;
            }
            handedIn = true;
            timer.Stop();
            int right = 0;
            for (int i = 0; i < questions.Count; i++)
            {
                // The stored answer string must match exactly, so the null of an untouched
                // question never equals a non-null answer.
                bool isRight = answers[i] == questions[i].answer;
                if (isRight)
                {
                    right++;
                }
                // Each cell keeps the text it already shows; only its right or wrong state
                // changes.
                card.SetState(isRight ? QuestionList.CellState.Right : QuestionList.CellState.Wrong, card[i].Answer, i + 1);
            }
            foreach (CheckBox option in options)
            {
                option.Enabled = false;
            }
            // The submit button is found by the Name given to it in AddButton.
            Controls["btnSubmit"].Enabled = false;
            int score = Score(right);
            lblResult.Text = string.Format("得分 {0} 分，{1}", score, score >= 90 ? "合格" : "不合格");
            lblResult.ForeColor = score >= 90 ? Color.Green : Color.Red;
            // spend_time is the number of seconds counted so far, and exam_type is fixed to
            // general.
            Confige.db.UpdateData("insert into t_exam_record(right_num,wrong_num,all_num,spend_time,km_id,autocar_type,user_id,create_time,exam_type) values(@right_num,@wrong_num,@all_num,@spend_time,@km_id,@autocar_type,@user_id,@create_time,@exam_type)",
                new SQLiteParameter("@right_num", right), new SQLiteParameter("@wrong_num", questions.Count - right),
                new SQLiteParameter("@all_num", questions.Count), new SQLiteParameter("@spend_time", spentSeconds),
                new SQLiteParameter("@km_id", (byte)Confige.subject), new SQLiteParameter("@autocar_type", (byte)Confige.SelectCar),
                new SQLiteParameter("@user_id", Confige.user_id), new SQLiteParameter("@create_time", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")),
                new SQLiteParameter("@exam_type", (object)(byte)ExamRecord.ExamType.general));
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            // Stops the countdown so the timer does not keep ticking after the form has closed.
            timer.Stop();
            base.OnFormClosed(e);
        }
    }
}
