/*
 * Opens practice windows from the home and chapter pages and compares the questions loaded into
 * Confige.temp with ids read straight from t_questions, using the card's count and opening index
 * to check resuming. Practise sets a handler for the practice window before running the opening
 * action, reads the card and title there and steps forward with button2. AnswerResume sets a
 * handler for the resume question that a later opening shows.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using datika;
using Helper;
using MainForm;
using MainForm.ConfirmForm;
using MainForm.ucControls;
using Xunit;
using WinButton = System.Windows.Forms.Button;

public class PracticeTests : AppTest
{
    private static List<int> Ids(IEnumerable<QuestionTabel> questions)
    {
        // Question ids in the order the practice holds them.
        return questions.Select(q => q.questionid).ToList();
    }

    private static List<int> BankIds(string where)
    {
        List<int> ids = new List<int>();
        // The where clause is joined into the query as it stands; order by id gives the bank order
        // to compare against.
        foreach (System.Data.DataRow row in Confige.db.GetDataTable("select id from t_questions where " + where + " order by id").Rows)
        {
            ids.Add(int.Parse(row["id"].ToString()));
        }
        return ids;
    }

    private static string title;

    /// <summary>
    /// Opens a practice from a page, moves on `moves` questions, and returns the card's count and
    /// the question index it opened at; the window's title is kept in `title`.
    /// </summary>
    private static int[] Practise(System.Action open, int moves)
    {
        // seen[0] is the card's question count and seen[1] the one-based index it opened at.
        int[] seen = new int[2];
        Ui.OnDialog<KaoTi>(k =>
        {
            title = Find<Label>(k, "titlelabel").Text;
            QuestionList card = Find<QuestionList>(k, "questionList");
            seen[0] = card.QuestionCount;
            seen[1] = card.SelectedIndex;
            for (int i = 0; i < moves; i++)
            {
                Ui.Click(Find<WinButton>(k, "button2"));
            }
        });
        open();
        Ui.Check();
        return seen;
    }

    private static void AnswerResume(DialogResult choice)
    {
        // The button name comes from the enum's text, giving btnYes or btnNo.
        Ui.OnDialog<MsgBox>(m => Ui.Click(Find<WinButton>(m, "btn" + choice)));
    }

    [Fact]
    public void SequentialPracticeRunsTheSubjectInOrderAndResumesWhereItStopped()
    {
        ucSubject1and4 home = new ucSubject1and4();
        PButton.myButton button = Find<PButton.myButton>(home, "btnSXLX");

        // Steps twice from the opening question; 3 is the place the resumed opening below returns
        // to.
        int[] first = Practise(() => Ui.MouseClick(button), 2);
        Assert.Equal(12, first[0]);
        Assert.Equal("小车   科目一 顺序练习!", title);
        Assert.Equal(BankIds("chapter_id in (12,13,14,15)"), Ids(Confige.temp));

        AnswerResume(DialogResult.No);
        // Answering No resumes at question 3, while answering Yes below starts again at 1.
        Assert.Equal(3, Practise(() => Ui.MouseClick(button), 0)[1]);

        AnswerResume(DialogResult.Yes);
        Assert.Equal(1, Practise(() => Ui.MouseClick(button), 0)[1]);
    }

    [Fact]
    public void RandomPracticeShufflesTheWholeBankOfTheSubjectAndCar()
    {
        Confige.subject = Subject.Four;
        Confige.SelectCar = CarType.Truck;
        ucSubject1and4 home = new ucSubject1and4();

        int[] seen = Practise(() => Ui.MouseClick(Find<PButton.myButton>(home, "btnSJLX")), 0);

        Assert.Equal(21, seen[0]);
        // Sorted before comparing, because the shuffled order differs from the bank's.
        Assert.Equal(BankIds("chapter_id between 40 and 46"), Ids(Confige.temp).OrderBy(i => i).ToList());
        // Random practice leaves IsSaveRec off.
        Assert.False(Confige.IsSaveRec);
    }

    [Fact]
    public void SubjectOneChapterPracticeShowsTheCarTopicAndResumesEachChapterOnItsOwn()
    {
        Confige.SelectCar = CarType.Truck;
        Confige.SelectCarString = "货车";
        ucSubject1Chapter page = new ucSubject1Chapter();
        page.Init();
        MyControls.Button topic = Find<MyControls.Button>(page, "zjZT");
        Assert.True(topic.Visible);
        Assert.Equal("货车专题  (共3题)", topic.labeltext);

        // One step from question 1 leaves the topic at question 2.
        Assert.Equal(3, Practise(() => Ui.Click(topic), 1)[0]);
        Assert.Equal("货车  科目一 章节练习_货车专题!", title);
        Assert.Equal(BankIds("chapter_id = 23"), Ids(Confige.temp));

        // another chapter has no saved place, so it opens at its first question without asking
        Assert.Equal(1, Practise(() => Ui.Click(Find<MyControls.Button>(page, "zjJTXH")), 0)[1]);

        AnswerResume(DialogResult.No);
        // Answering No reopens the topic at question 2 with the same question set.
        Assert.Equal(2, Practise(() => Ui.Click(topic), 0)[1]);
        Assert.Equal(BankIds("chapter_id = 23"), Ids(Confige.temp));
    }

    [Fact]
    public void SubjectFourChapterPracticeUsesTheBusAndTruckChapters()
    {
        Confige.subject = Subject.Four;
        Confige.SelectCar = CarType.Bus;
        ucSubject4Chapter page = new ucSubject4Chapter();
        page.Init();
        MyControls.Button safeDrive = Find<MyControls.Button>(page, "userControl163");
        // The button's Tag holds the chapter id it opens, here 41.
        Assert.Equal(41, safeDrive.Tag);

        Assert.Equal(3, Practise(() => Ui.Click(safeDrive), 0)[0]);

        Assert.Equal(BankIds("chapter_id = 41"), Ids(Confige.temp));
        // Opening the chapter writes one answer-record row for chapter 41 with prac_type 'ch' and
        // one prac_chapter action.
        Assert.Equal(1, Count("select count(*) from t_answer_record where chapter_id = 41 and prac_type = 'ch'"));
        Assert.Equal(1, Count("select count(*) from t_user_record where action = 'prac_chapter'"));
    }
}
