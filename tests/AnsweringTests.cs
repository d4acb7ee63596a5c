/*
 * Tests the practice window by loading a question set into Confige.temp and then building a KaoTi
 * over it. Each test answers through checkboxes, labels, buttons or the window's private key
 * handler. It then checks the answer card, the result labels and the rows written to the test's
 * own database copy. Modal dialogs are handled through Ui handlers that are registered before the
 * action that opens them.
 */
using System.Linq;
using System.Windows.Forms;
using datika;
using Helper;
using MainForm;
using MainForm.ConfirmForm;
using MainForm.Forms;
using Xunit;
using WinButton = System.Windows.Forms.Button;

/// <summary>
/// The practice window on chapter 12: 1 single choice (B), 2 true/false (B), 3 multiple choice (ABD).
/// </summary>
public class AnsweringTests : AppTest
{
    /// <summary>
    /// Confige.temp is filled before the window is constructed, so the window is built over exactly
    /// those questions.
    /// </summary>
    private KaoTi Open(string sql)
    {
        Confige.temp = Confige.db.GetQuestions(sql);
        KaoTi k = new KaoTi("练习");
        k.Show();
        return k;
    }

    private static QuestionList Card(KaoTi k)
    {
        return Find<QuestionList>(k, "questionList");
    }

    private static void Pick(KaoTi k, string option)
    {
        // Checkbox names are "que" plus the lower-case letter, e.g. "A" finds "quea".
        Find<CheckBox>(k, "que" + option.ToLower()).Checked = true;
    }

    [Fact]
    public void AWrongSingleChoiceIsMarkedAndWritesTheWrongAndFinishedRows()
    {
        // With the car type set to truck, the wrong-question row is expected under autocar_type 1.
        Confige.SelectCar = CarType.Truck;
        KaoTi k = Open(SQLHelper.Rule);

        // Question 1's answer is B, so clicking option A is a wrong answer.
        Ui.Click(Find<Label>(k, "lblAnswerA"));

        Assert.Equal("回答错误!", Find<Label>(k, "lblResult").Text);
        Assert.Equal(QuestionList.CellState.Wrong, Card(k)[0].State);
        Assert.Equal("A", Card(k)[0].Answer);
        // Answering locks the options.
        Assert.False(Find<CheckBox>(k, "queb").Enabled);
        Assert.Equal(1, Count("select count(*) from t_ques_wrong where ques_id = 1 and km_id = 1 and autocar_type = 1"));
        Assert.Equal(1, Count("select wrong_count from t_ques_finished where ques_id = 1"));
    }

    [Fact]
    public void ARightAnswerAfterAWrongOneUpdatesTheSameFinishedRow()
    {
        KaoTi k = Open(SQLHelper.Rule);
        // Auto-next is turned off so the window stays put. Clicking card cell 1 and then cell 0
        // reopens question 1 so it can be answered again.
        Find<CheckBox>(k, "cbAutoNext").Checked = false;
        Pick(k, "A");
        // The point is 5 pixels inside the cell's left edge and 10 down, which falls within that
        // cell.
        Ui.MouseClickAt(Card(k), new System.Drawing.Point(Card(k)[1].Location.X + 5, 10));
        Ui.MouseClickAt(Card(k), new System.Drawing.Point(Card(k)[0].Location.X + 5, 10));

        Pick(k, "B");

        Assert.Equal("回答正确!", Find<Label>(k, "lblResult").Text);
        Assert.Equal(1, Count("select count(*) from t_ques_finished where ques_id = 1 and right_count = 1 and wrong_count = 1"));
        // A single finished row holding both counts shows the wrong and right answers went to the
        // same row.
        Assert.Equal(1, Count("select count(*) from t_ques_finished"));
    }

    [Fact]
    public void TrueFalseAnswersShowAsTicksAndRightAnswersMoveOn()
    {
        KaoTi k = Open(SQLHelper.Rule);
        Ui.Click(Find<WinButton>(k, "button2"));
        // Option C hidden is what a true/false question shows.
        Assert.False(Find<Label>(k, "lblAnswerC").Visible);

        // Key 2 answers with the second option, shown on the card as ×. The card indexer is
        // 0-based and SelectedIndex 1-based, so after question 2 (Card[1]) moves on, SelectedIndex
        // is 3.
        Call(k, "KaoTi_KeyDown", k, new KeyEventArgs(Keys.D2));

        Assert.Equal(QuestionList.CellState.Right, Card(k)[1].State);
        Assert.Equal("×", Card(k)[1].Answer);
        Assert.Equal(3, Card(k).SelectedIndex);
        Assert.Equal(0, Count("select count(*) from t_ques_wrong"));
    }

    [Fact]
    public void AMultipleChoiceNeedsTwoTicksAndMustMatchExactly()
    {
        KaoTi k = Open(SQLHelper.Rule);
        // SelectedIndex 3 with OpenIndexQuestion(3) opens question 3, which the 0-based indexer
        // reads as Card[2].
        Card(k).SelectedIndex = 3;
        Call(k, "OpenIndexQuestion", 3);
        Assert.True(Find<WinButton>(k, "button4").Visible);
        Pick(k, "A");
        string refused = null;
        // The message box is modal, so its handler must be registered before the click that shows
        // it.
        Ui.OnMessageBox(text => refused = text);

        Ui.Click(Find<WinButton>(k, "button4"));

        Assert.Equal("至少选择两个答案!", refused);
        // A refused answer writes no progress row.
        Assert.Equal(0, Count("select count(*) from t_answer_progress"));
        Pick(k, "B");
        Ui.Click(Find<WinButton>(k, "button4"));
        Assert.Equal(QuestionList.CellState.Wrong, Card(k)[2].State);
        // AB against the answer ABD counts as wrong: a subset is not enough.
        Assert.Equal("AB", Card(k)[2].Answer);
    }

    [Fact]
    public void TheLastQuestionLeadsToTheResult()
    {
        KaoTi k = Open(SQLHelper.Rule);
        // One wrong answer and then three Right presses walk past the last question to the result.
        // That gives 0 right and 1 wrong, so the rate is 0/1 = 0.00%.
        Pick(k, "A");
        for (int i = 0; i < 3; i++)
        {
            Call(k, "KaoTi_KeyDown", k, new KeyEventArgs(Keys.Right));
        }

        Assert.True(Find<Panel>(k, "panelResult").Visible);
        Assert.Equal("0", Find<Label>(k, "lblRight").Text);
        Assert.Equal("1", Find<Label>(k, "lblWrong").Text);
        Assert.Equal("0.00%", Find<Label>(k, "lblPersent").Text.Replace(" ", ""));
        Assert.Equal(3, Find<ZedGraph.ZedGraphControl>(k, "zedGraphControl1").GraphPane.CurveList.Count);
    }

    [Fact]
    public void DetailModeShowsTheAnswerAndIsRemembered()
    {
        KaoTi k = Open(SQLHelper.Rule);

        // button6 switches to detail mode. Its text then names the other mode, the right option B
        // turns green, the setting is saved, and a frmTip is opened as a non-modal form.
        Ui.Click(Find<WinButton>(k, "button6"));

        Assert.Equal("答题模式", Find<WinButton>(k, "button6").Text);
        Assert.Equal(System.Drawing.Color.Green, Find<Label>(k, "lblAnswerB").ForeColor);
        Assert.Equal("1", ConfigHelper.GetAppConfig("ShowAnswer"));
        Assert.Contains(Application.OpenForms.Cast<Form>(), f => f is frmTip);
    }

    [Fact]
    public void TheGifPlaysOnARightAnswerAndCanBeTurnedOff()
    {
        KaoTi k = Open(SQLHelper.Rule);
        Find<CheckBox>(k, "cbShowGIF").Checked = true;
        // frmGif is modal, so the handler is set before the answer. Clicking lnkNever turns GIFs
        // off, and Ui.Check rethrows any failure raised inside that handler.
        Ui.OnDialog<frmGif>(g => Ui.Link(g.Controls["lnkNever"]));

        Pick(k, "B");

        Ui.Check();
        Assert.False(Find<CheckBox>(k, "cbShowGIF").Checked);
        Assert.Equal("0", ConfigHelper.GetAppConfig("ShowGif"));
        // After the dialog, a right answer on question 1 still moves on, to SelectedIndex 2.
        Assert.Equal(2, Card(k).SelectedIndex);
    }

    [Fact]
    public void APictureQuestionEnlargesAndAClipQuestionShowsThePlayer()
    {
        KaoTi k = Open(SQLHelper.Signal);
        Ui.Click(Find<WinButton>(k, "button2"));
        PictureBox picture = Find<PictureBox>(k, "pictureBox2");
        Assert.True(picture.Visible);
        Assert.Equal(new System.Drawing.Size(600, 400), picture.Image.Size);

        Ui.Click(picture);
        ShowImg big = Application.OpenForms.OfType<ShowImg>().Single();
        Assert.Equal(new System.Drawing.Size(600, 400), big.ClientSize);
        Assert.True(Application.OpenForms.OfType<ShowForm>().Single().Visible);

        Confige.subject = Subject.Four;
        // Subject four is needed for the safe-driving clips. The movie path uses backslashes, so
        // it is converted to slashes before checking the file exists.
        KaoTi clip = Open(SQLHelper.SafeDrive);
        AxShockwaveFlashObjects.AxShockwaveFlash player = Find<AxShockwaveFlashObjects.AxShockwaveFlash>(clip, "axShockwaveFlash1");
        Assert.True(player.Visible);
        Assert.True(player.IsPlaying);
        Assert.EndsWith("jikao_videos\\17.swf", player.Movie);
        Assert.True(System.IO.File.Exists(player.Movie.Replace('\\', '/')));
    }

    [Fact]
    public void CollectingAndUncollectingWritesTheCollectionAndTheDeleteLog()
    {
        KaoTi k = Open(SQLHelper.Rule);
        WinButton collect = Find<WinButton>(k, "button3");

        Ui.Click(collect);
        Assert.Equal("取消收藏", collect.Text);
        Assert.Equal(1, Count("select count(*) from t_ques_collects where ques_id = 1 and km_id = 1 and autocar_type = 1"));

        Ui.Click(collect);
        Assert.Equal("收藏", collect.Text);
        Assert.Equal(0, Count("select count(*) from t_ques_collects"));
        // Uncollecting leaves a delete-log row typed Collect.
        Assert.Equal(1, Count("select count(*) from t_DelRecord where ques_id = 1 and del_type = " + (byte)DelDataType.Collect));
    }

    [Fact]
    public void SavedAnswersComeBackOnTheCardWhenPracticeReopens()
    {
        Confige.Rec_S_T = "s";
        // The first session has IsSaveRec false, so its answer is not kept.
        KaoTi random = Open(SQLHelper.Rule);
        Pick(random, "B");
        random.Close();
        Assert.Equal(0, Count("select count(*) from t_answer_progress"));
        Confige.IsSaveRec = true;
        Confige.Rec_S_T = "s";
        KaoTi k = Open(SQLHelper.Rule);
        Pick(k, "A");
        k.Close();

        // The wrong answer from the saved session comes back as the Wrong state on card cell 0.
        KaoTi again = Open(SQLHelper.Rule);

        Assert.Equal(QuestionList.CellState.Wrong, Card(again)[0].State);
        Assert.Equal(1, Count("select count(*) from t_answer_record where prac_type = 's'"));
    }
}
