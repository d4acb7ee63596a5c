/*
 * Drives the exam, record, login and leaderboard windows end to end through the static Confige
 * state and its database, finding controls by name and answering dialogs with handlers that are
 * set up before the click that opens them. Time passes by calling the exam's private Timer_Tick in
 * a loop instead of waiting. OnlineTests share one ServerFixture across the class, as xUnit does
 * for IClassFixture, and register a fresh user for each test. DataTests read a private lock flag
 * by reflection to check that failing statements release it.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ExamRecord;
using Helper;
using MainForm;
using MainForm.ucControls;
using Xunit;

public class ExamTests : AppTest
{
    /// <summary>
    /// Each call counts as one second of exam time: 125 calls are saved as a time of "125".
    /// </summary>
    private static void Tick(MoNiKaoShi exam, int seconds)
    {
        for (int i = 0; i < seconds; i++)
        {
            Call(exam, "Timer_Tick", null, EventArgs.Empty);
        }
    }

    [Fact]
    public void AMockExamFromTheHomePageIsHandedInScoredAndSaved()
    {
        // Deleted first so that the last assertion shows that handing in this exam writes no
        // users.xml.
        File.Delete("users.xml");
        ucSubject1and4 home = new ucSubject1and4();
        string result = null;
        // Set up before the click on btnFZKS below; the handler answers the first three questions,
        // lets 125 seconds pass and hands in.
        Ui.OnDialog<MoNiKaoShi>(exam =>
        {
            Find<CheckBox>(exam, "chkB").Checked = true;
            Ui.Click(Find<System.Windows.Forms.Button>(exam, "btnNext"));
            Find<CheckBox>(exam, "chkB").Checked = true;
            Ui.Click(Find<System.Windows.Forms.Button>(exam, "btnNext"));
            // The third question is answered by checking three boxes together.
            foreach (string option in new[] { "chkA", "chkB", "chkD" })
            {
                Find<CheckBox>(exam, option).Checked = true;
            }
            Tick(exam, 125);
            Ui.Click(Find<System.Windows.Forms.Button>(exam, "btnSubmit"));
            result = exam.Controls.OfType<Label>().Single(l => l.Text.StartsWith("得分")).Text;
        });

        Ui.MouseClick(Find<PButton.myButton>(home, "btnFZKS"));

        Ui.Check();
        // Three right answers at one point each give 3, and 12 questions less 3 right leave 9
        // wrong, so unanswered questions count as wrong.
        Assert.Equal("得分 3 分，不合格", result);
        kaoshijilu record = Confige.db.GetAllTestRecord().Single();
        Assert.Equal(3, record.source);
        Assert.Equal(12, record.sum);
        Assert.Equal(9, record.wrongnum);
        Assert.Equal("125", record.time);
        Assert.Equal(ExamType.general, record.exam_type);
        Assert.False(File.Exists("users.xml"));
    }

    [Fact]
    public void WhenTimeRunsOutTheExamIsHandedInAndSubjectFourScoresTwoAQuestion()
    {
        Confige.subject = Subject.Four;
        // The exam window is built directly here, so its question set is loaded into Confige.temp
        // first.
        Confige.temp = Confige.db.GetQuestions(SQLHelper.Question);
        MoNiKaoShi exam = new MoNiKaoShi("考试");
        exam.Show();
        Find<CheckBox>(exam, "chkC").Checked = true;
        Find<CheckBox>(exam, "chkA").Checked = true;
        // Checking A clears C, so only one box stays checked on this question.
        Assert.False(Find<CheckBox>(exam, "chkC").Checked);

        // Thirty minutes of ticks; the exam is handed in without a click on btnSubmit, and the
        // button is then disabled.
        Tick(exam, 30 * 60);

        Assert.False(Find<System.Windows.Forms.Button>(exam, "btnSubmit").Enabled);
        kaoshijilu record = Confige.db.GetAllTestRecord().Single();
        // 2 is one right answer at two points a question.
        Assert.Equal(2, record.source);
        Assert.Equal("1800", record.time);
    }

    [Fact]
    public void TheRecordPageListsExamsNewestFirstWithPassAndFailColours()
    {
        // Two records of 100 questions, with 95 and 80 right; the second has the later
        // create_time.
        Confige.db.UpdateData("insert into t_exam_record(right_num,wrong_num,all_num,spend_time,km_id,autocar_type,user_id,create_time) values(95,5,100,125,1,1,0,'2026-01-01 10:00:00')");
        Confige.db.UpdateData("insert into t_exam_record(right_num,wrong_num,all_num,spend_time,km_id,autocar_type,user_id,create_time) values(80,20,100,600,1,2,0,'2026-01-02 10:00:00')");
        frmMain main = new frmMain();

        main.ChangeTab(FormTabIndex.Examination);

        MainForm.ucControls.ucExamRecord page = Page<MainForm.ucControls.ucExamRecord>(main);
        TreeView tree = Find<TreeView>(page, "treeExam");
        // Newest first: the later 80-point record heads the first group in red as a fail, and the
        // 95-point one follows in green.
        TreeNode newest = tree.Nodes[0].Nodes[0];
        Assert.Equal("2026-01-02 10:00:00 模拟考试", newest.Text);
        Assert.Equal(Color.Red, newest.ForeColor);
        Assert.Equal(Color.Green, tree.Nodes[0].Nodes[1].ForeColor);
        // One pass out of two records gives 50%; spaces are removed before comparing.
        Assert.Equal("50%", Find<Label>(page, "lblPresent").Text.Replace(" ", ""));
        // The handler is private, so it is called with the tree and built click arguments for the
        // older record's node.
        Call(page, "treeExam_NodeMouseClick", tree, new TreeNodeMouseClickEventArgs(tree.Nodes[0].Nodes[1], MouseButtons.Left, 1, 0, 0));
        Assert.Equal("95", Find<Label>(page, "lblSorce").Text);
        // 125 seconds shows as 2 minutes and 5 seconds, with no zero padding.
        Assert.Equal("2:5", Find<Label>(page, "lblSpentTime").Text);
    }
}

public class OnlineTests : AppTest, IClassFixture<ServerFixture>
{
    /// <summary>
    /// Static, so the count goes on across the tests in the class.
    /// </summary>
    private static int userCount;

    /// <summary>
    /// Registers a new user through the main window's login link (注册 then 登录) and returns the
    /// name; the main window shows the user online.
    /// </summary>
    private static string RegisterAndLogin(frmMain main, string pwd)
    {
        // The counter keeps names apart within a run and the Guid fragment keeps them apart across
        // runs.
        string name = "user" + (++userCount) + "_" + Guid.NewGuid().ToString("N").Substring(0, 6) + "@example.com";
        string prefilled = null;
        // Handlers nest in the order the windows open: the first login window, the register window
        // it opens, then the second login window that registering opens, each set up before the
        // click that opens its window.
        Ui.OnDialog<frmLogin>(login =>
        {
            Ui.OnDialog<frmRegister>(register =>
            {
                Find<TextBox>(register, "txt邮箱/手机").Text = name;
                Find<TextBox>(register, "txt昵称").Text = "小明";
                Find<TextBox>(register, "txt密码").Text = pwd;
                Find<TextBox>(register, "txt确认密码").Text = pwd;
                Ui.OnDialog<frmLogin>(again =>
                {
                    prefilled = Find<TextBox>(again, "txtUsername").Text;
                    Find<TextBox>(again, "txtPWD").Text = pwd;
                    Ui.MouseClick(Find<Control>(again, "btnLogin"));
                });
                Ui.Click(Find<System.Windows.Forms.Button>(register, "btnOK"));
            });
            Ui.MouseClick(Find<Control>(login, "btnRegUser"));
        });
        Ui.Link(Find<LinkLabel>(main, "lnkLogin"));
        Ui.Check();
        Assert.Equal(name, prefilled);
        return name;
    }

    [Fact]
    public void RegisteringThenLoggingInPutsTheUserOnline()
    {
        frmMain main = new frmMain();

        string name = RegisterAndLogin(main, "secret1");

        Assert.True(Confige.IsOnline);
        Assert.True(Confige.user_id > 0);
        Assert.Equal(name, Confige.user_name);
        // The label joins the nickname and the online text with two spaces.
        Assert.Equal("小明  在线", Find<Label>(main, "lblUser").Text);
        Assert.Equal(name, ConfigHelper.GetAppConfig("LastLoginName"));
        Assert.True(File.Exists(Confige.AvatarPath));
        Assert.NotNull(Find<PictureBox>(main, "picAvatar").Image);
        Assert.Equal(1, Count("select count(*) from t_user_record where page = 'LoginForm' and action = 'user_login'"));
    }

    [Fact]
    public void LoginWarnsOfEmptyFieldsAndShowsTheServicesRefusal()
    {
        frmLogin login = new frmLogin();
        login.Show();
        string seen = null;
        // Each click sets a fresh message-box handler first, so seen holds the message of that
        // click.
        Action click = () =>
        {
            Ui.OnMessageBox(text => seen = text);
            Ui.MouseClick(Find<Control>(login, "btnLogin"));
        };
        Find<TextBox>(login, "txtUsername").Text = string.Empty;

        // The empty user name is reported first, then the empty password, then the service's
        // answer to a wrong password.
        click();
        Assert.Equal("请输入用户名！", seen);
        Find<TextBox>(login, "txtUsername").Text = "nobody@example.com";
        click();
        Assert.Equal("请输入登录密码！", seen);
        Find<TextBox>(login, "txtPWD").Text = "wrong";
        click();
        Assert.Equal("用户名或密码错误", seen);
        // A refused login leaves DialogResult at None, so the window stays open and the user stays
        // offline.
        Assert.Equal(DialogResult.None, login.DialogResult);
        Assert.False(Confige.IsOnline);
    }

    [Fact]
    public void AForgottenPasswordIsResetAndTheNewOneLogsIn()
    {
        string name = RegisterAndLogin(new frmMain(), "old-password");
        // Marks the user offline before a new login window is opened.
        Confige.IsOnline = false;
        frmLogin login = new frmLogin();
        login.Show();
        // The new login window starts with the last login name filled in.
        Assert.Equal(name, Find<TextBox>(login, "txtUsername").Text);
        Ui.OnDialog<frmForgetPWD>(forget =>
        {
            Find<TextBox>(forget, "txt新密码").Text = "new-password";
            Find<TextBox>(forget, "txt确认密码").Text = "new-password";
            Ui.Click(Find<System.Windows.Forms.Button>(forget, "btnOK"));
        });

        Ui.Link(Find<LinkLabel>(login, "lblForgetPWD"));
        Ui.Check();

        // After the reset the login window's password box holds the new password.
        Assert.Equal("new-password", Find<TextBox>(login, "txtPWD").Text);
        Ui.MouseClick(Find<Control>(login, "btnLogin"));
        Assert.Equal(DialogResult.OK, login.DialogResult);
        Assert.True(Confige.IsOnline);
    }

    [Fact]
    public void UploadedExamsNewerThanTheLastUploadMakeTheLeaderboard()
    {
        frmMain main = new frmMain();
        RegisterAndLogin(main, "pwd");
        Confige.subject = Subject.Four;
        Confige.SelectCar = CarType.Truck;
        string insert = "insert into t_exam_record(right_num,wrong_num,all_num,spend_time,km_id,autocar_type,user_id,create_time) values({0},0,50,{1},4,2,{2},'{3}')";
        // Both records have 50 questions, km_id 4 and autocar_type 2 for this user; only the
        // second is newer than the mark written below.
        Confige.db.UpdateData(string.Format(insert, 49, 100, Confige.user_id, "2019-06-01 08:00:00"));
        Confige.db.UpdateData(string.Format(insert, 43, 300, Confige.user_id, "2026-06-01 08:00:00"));
        // Deleted so that the upload mark written next is the only one for this user.
        File.Delete("users.xml");
        new MainForm.Helper.XMLHelper(Confige.user_id.ToString()).UpdateValue("tblExamUpdateTime", "2020-01-01 00:00:00");

        // Uploads the records newer than the mark, so only the 43-right record reaches the
        // leaderboard.
        SynchroData.SyncExam();
        main.ChangeTab(FormTabIndex.LeaderBoard);

        ucLeaderBoardItems board = Page<ucLeaderBoardItems>(main);
        ucLeaderBoardItem row = Find<ucLeaderBoardItem>(board, "ucLeaderBoardItem1");
        LeaderBoard first = row.Info;
        Assert.Equal(43, first.right_num);
        // the score column counts as the exam does: two points a question in subject four
        Assert.Contains(row.Controls.Cast<Control>(), c => c.Text == "86");
        Assert.Equal("小明", first.user_info);
        // No second row is filled, because the older record was not uploaded.
        Assert.Null(Find<ucLeaderBoardItem>(board, "ucLeaderBoardItem2").Info);
        // The mark moves up to the uploaded record's create_time.
        Assert.Equal("2026-06-01 08:00:00", new MainForm.Helper.XMLHelper(Confige.user_id.ToString()).GetValue("tblExamUpdateTime"));
    }
}

public class DataTests : AppTest
{
    /// <summary>
    /// Reads the private static isLock flag of DbAccess through reflection.
    /// </summary>
    private static bool Locked()
    {
        return (bool)typeof(db.DbAccess).GetField("isLock", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).GetValue(null);
    }

    [Fact]
    public void AFailedStatementLeavesTheDatabaseToTheNextOne()
    {
        // Each of the four calls fails on a missing table, and the lock must be released after
        // each one.
        Assert.ThrowsAny<Exception>(() => Confige.db.execute("select count(*) from no_such_table"));
        Assert.False(Locked());
        Assert.ThrowsAny<Exception>(() => Confige.db.executeNonQuery("delete from no_such_table"));
        Assert.False(Locked());
        Assert.ThrowsAny<Exception>(() => Confige.db.GetDataTable("select * from no_such_table"));
        Assert.False(Locked());
        Assert.ThrowsAny<Exception>(() => Confige.db.UpdateData("update no_such_table set a = 1"));
        Assert.False(Locked());
        // The database still answers a plain query after the failures.
        Assert.Equal(1, Count("select count(*) from t_questions where id = 1"));
    }
}
