/*
 * Tests the wrong-question centre, the collection centre and the strength-practice page. Helpers
 * first create wrong or collected rows by answering through KaoTi. A centre page is then built and
 * initialised, and its rows' label counts are checked. Clicking a row opens a modal KaoTi, read
 * through Ui.OnDialog. The row's "清空" link is then followed and the counts and delete log are
 * checked.
 */
using System.Linq;
using System.Windows.Forms;
using Helper;
using MainForm;
using MainForm.ucControls;
using Xunit;

public class CentreTests : AppTest
{
    /// <summary>
    /// Ticks B when the answer contains A and A otherwise, so a one-letter answer is always missed.
    /// </summary>
    private static void AnswerWrong(string sql, int index)
    {
        Confige.temp = Confige.db.GetQuestions(sql);
        KaoTi k = new KaoTi("练习", Confige.temp[index].questionid);
        k.Show();
        string answer = Confige.temp[index].answer;
        Find<CheckBox>(k, answer.Contains("A") ? "queb" : "quea").Checked = true;
        k.Close();
    }

    /// <summary>
    /// button3 is the collect toggle. The window need not be shown for it.
    /// </summary>
    private static void Collect(string sql, int index)
    {
        Confige.temp = Confige.db.GetQuestions(sql);
        KaoTi k = new KaoTi("练习", Confige.temp[index].questionid);
        Ui.Click(Find<System.Windows.Forms.Button>(k, "button3"));
        k.Close();
    }

    /// <summary>
    /// Static because the dialog handler writes it. The strength test reads it after OpenRow
    /// returns.
    /// </summary>
    private static string title;

    private static int[] OpenRow(MyControls.Button row)
    {
        // Stays null when clicking opens no KaoTi, as for a row whose count has dropped to 0.
        int[] ids = null;
        Ui.OnDialog<KaoTi>(k =>
        {
            ids = Confige.temp.Select(q => q.questionid).ToArray();
            title = Find<Label>(k, "titlelabel").Text;
        });
        // The handler is registered first because the row opens KaoTi modally inside this click.
        // Check then surfaces any failure from that handler.
        Ui.Click(row);
        Ui.Check();
        return ids;
    }

    private static void Clear(MyControls.Button row)
    {
        Ui.Link(row.Controls.OfType<LinkLabel>().Single());
    }

    [Fact]
    public void TheSubjectOneWrongCentreCountsOpensAndClearsPerChapter()
    {
        Confige.SelectCar = CarType.Truck;
        AnswerWrong(SQLHelper.Rule, 0);
        AnswerWrong(SQLHelper.TruckTopic, 1);
        ucSubject1Sub centre = new ucSubject1Sub();
        // Init runs twice, as when the page is shown again. The handler check further down depends
        // on this.
        centre.Init();
        centre.Init();
        MyControls.Button all = Find<MyControls.Button>(centre, "userControl190");
        MyControls.Button rule = Find<MyControls.Button>(centre, "userControl191");
        MyControls.Button topic = Find<MyControls.Button>(centre, "userControl184");

        Assert.Equal("全部错题    (共2题)", all.labeltext);
        Assert.Equal("道路交通安全法律,法规和规章    (共1题)", rule.labeltext);
        Assert.Equal("货车专题    (共1题)", topic.labeltext);
        Assert.Equal(new[] { 1 }, OpenRow(rule));
        Assert.Equal(1, Count("select count(*) from t_user_record where action = 'OpenWrong'"));

        Clear(rule);

        // the page is shown (and Init run) again and again: the link still runs Delete once
        System.Delegate handlers = (System.Delegate)typeof(MyControls.Button).GetField("executesqlHandlers", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(rule);
        // Two Init calls still left one handler, so the clear ran only once.
        Assert.Single(handlers.GetInvocationList());
        Assert.Equal("道路交通安全法律,法规和规章    (共0题)", rule.labeltext);
        Assert.Equal("全部错题    (共1题)", all.labeltext);
        Assert.Equal(1, Count("select count(*) from t_DelRecord where ques_id = 1 and del_type = " + (byte)DelDataType.Wrong));
        Assert.Null(OpenRow(rule));
    }

    [Fact]
    public void TheSubjectFourCollectionCentreOpensOnlyTheCollectedQuestions()
    {
        Confige.subject = Subject.Four;
        Confige.SelectCar = CarType.Bus;
        Collect(SQLHelper.Illegal, 2);
        // The wrong answer on question 0 of the same chapter must not appear in the collection
        // rows.
        AnswerWrong(SQLHelper.Illegal, 0);
        Confige.IsCollect = true;
        ucSubject4Sub centre = new ucSubject4Sub();
        centre.Init();
        MyControls.Button all = Find<MyControls.Button>(centre, "userControl197");
        MyControls.Button illegal = Find<MyControls.Button>(centre, "userControl192");
        int collected = Confige.db.GetQuestions(SQLHelper.Illegal)[2].questionid;

        Assert.Equal("全部收藏    (共1题)", all.labeltext);
        Assert.Equal("违法行为综合判断与案例分析    (共1题)", illegal.labeltext);
        // Both the all row and the chapter row open only the collected question.
        Assert.Equal(new[] { collected }, OpenRow(all));
        Assert.Equal(new[] { collected }, OpenRow(illegal));
        Assert.Equal(2, Count("select count(*) from t_user_record where action = 'OpenCollect'"));

        Clear(all);
        Assert.Equal("全部收藏    (共0题)", all.labeltext);
        Assert.Equal(1, Count("select count(*) from t_DelRecord where del_type = " + (byte)DelDataType.Collect));
    }

    [Fact]
    public void StrengthPracticeListsEachDifficultyAndOpensItsQuestions()
    {
        frmMain main = new frmMain();
        main.ChangeTab(FormTabIndex.Strength);
        MyControls.Button level4 = Find<MyControls.Button>(main, "btnStrength4");
        // The expected count comes from the database: chapters 12–15 at difficulty 4.
        int expected = Count("select count(*) from t_questions where chapter_id in (12,13,14,15) and difficulty = 4");

        Assert.Equal(string.Format("难度4星    (共{0}题)", expected), level4.labeltext);
        int[] ids = OpenRow(level4);
        Assert.Equal(expected, ids.Length);
        // The title reads car type, subject, practice kind and difficulty, in that order.
        Assert.Equal("小车 科目一 强化练习 难度4星", title);
        Assert.All(Confige.temp, q => Assert.Equal(4, q.difficulty));
    }
}
