/*
 * Opens the main window and its pages to check navigation between them, the subject and car
 * choices stored in Confige, which menu item is highlighted, the action rows written to
 * t_user_record, and that each HTML page the menus point to exists under the startup path. Pages
 * are reached either by clicking buttons on the home page or through ChangeTab. NoServiceTests
 * point ServerUrl at a closed local port to check what login and the leaderboard do when the
 * service does not answer.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CustomItem;
using Helper;
using MainForm;
using MainForm.ucControls;
using Xunit;

public class MainWindowTests : AppTest
{
    private static RadioButton Choice(frmMain main, string text)
    {
        // Radio buttons are named "rb" followed by their caption, so "科目四" finds rb科目四.
        return Find<RadioButton>(main, "rb" + text);
    }

    private static void AssertPageShipped(string path)
    {
        // The path is also the failure message, so a failure names the missing file.
        Assert.True(File.Exists(Application.StartupPath + path), path);
    }

    [Fact]
    public void TheMainWindowStartsOnTheHomePageAndKeepsItAcrossSubjectAndCar()
    {
        frmMain main = new frmMain();
        Confige.mainForm = main;
        main.Show();
        ucSubject1and4 home = Page<ucSubject1and4>(main);
        Assert.True(home.Visible);
        // The subject buttons sit left to right in the order 科目一, 科目三, 科目四.
        Assert.True(Choice(main, "科目一").Right < Choice(main, "科目三").Left && Choice(main, "科目三").Right < Choice(main, "科目四").Left);

        Choice(main, "科目四").Checked = true;
        Choice(main, "客车").Checked = true;

        Assert.Equal(Subject.Four, Confige.subject);
        Assert.Equal("科目四", Confige.subjectString);
        Assert.Equal(CarType.Bus, Confige.SelectCar);
        Assert.Equal("客车", Confige.SelectCarString);
        // Changing subject or car leaves the home page on show.
        Assert.True(home.Visible);
        Ui.MouseClick(Find<PButton.myButton>(home, "btnZJLX"));
        // With subject four chosen, btnZJLX opens the subject-four chapter page.
        Assert.True(Page<ucSubject4Chapter>(main).Visible);
        Ui.Click(Find<LinkLabel>(Page<ucSubject4Chapter>(main), "linkLabel1"));
        Assert.True(home.Visible);
        main.Hide();
        // Confige.mainForm is static, so it is replaced once this window is hidden.
        Confige.mainForm = new Form();
    }

    [Fact]
    public void TheSignPagesSwitchTheirMenuAndShipEveryPage()
    {
        frmMain main = new frmMain();
        main.Show();
        Ui.MouseClick(Find<PButton.myButton>(Page<ucSubject1and4>(main), "btnJTBZ"));
        ucPicMark signs = Page<ucPicMark>(main);
        Assert.True(signs.Visible);
        UserControl1 first = Find<UserControl1>(signs, "userControl1110");
        UserControl1 second = Find<UserControl1>(signs, "userControl11");
        // The first menu item starts highlighted in white.
        Assert.Equal(System.Drawing.Color.White, first.BackColor);
        // Each item's label text appears in the page it opens, which ties the item to its file.
        Assert.Contains(first.labeltext, File.ReadAllText(Application.StartupPath + "/data/jiaotongbiaozhi/jtbzdq/jl/jl.html"));
        Assert.Contains(second.labeltext, File.ReadAllText(Application.StartupPath + "/data/jiaotongbiaozhi/jtbzdq/jg/jg.html"));

        // no page has loaded (Mono's WebBrowser never loads one): the click still goes on to its record
        Ui.Click(second);

        Assert.Equal(1, Count("select count(*) from t_user_record where page = 'Jtbz' and action = 'text_information'"));
        Assert.Equal(System.Drawing.Color.White, second.BackColor);
        // Only the clicked item stays white.
        Assert.NotEqual(System.Drawing.Color.White, first.BackColor);
        // Twelve pages, each in a folder with its own name.
        foreach (string page in new[] { "jl", "jg", "zl", "zlu", "lyq", "dlsg", "fz", "jzbx", "jgbx", "zsbx", "dlsgsl", "qtbx" })
        {
            AssertPageShipped("/data/jiaotongbiaozhi/jtbzdq/" + page + "/" + page + ".html");
        }
        Ui.Click(Find<LinkLabel>(signs, "linkLabel1"));
        Assert.True(Page<ucSubject1and4>(main).Visible);
    }

    [Fact]
    public void EveryClearLinkOfTheSubjectOneCentreLiesInsideTheMainWindow()
    {
        Confige.SelectCar = CarType.Truck;
        frmMain main = new frmMain();
        main.Show();

        main.ChangeTab(FormTabIndex.Subject1Collect);

        // Each row of zjlxpanel must hold exactly one LinkLabel, or Single throws.
        foreach (LinkLabel link in Page<ucSubject1Sub>(main).Controls.Find("zjlxpanel", false)[0].Controls.OfType<MyControls.Button>().Select(row => row.Controls.OfType<LinkLabel>().Single()))
        {
            // The link's rectangle goes to screen coordinates and back into the main window's, so
            // all nesting offsets are counted; the row name labels a failure.
            Assert.True(main.ClientRectangle.Contains(main.RectangleToClient(link.RectangleToScreen(link.ClientRectangle))), link.Parent.Name);
        }
    }

    [Fact]
    public void SubjectThreeShowsItsTopicsAndShipsEveryPage()
    {
        frmMain main = new frmMain();
        main.Show();

        Choice(main, "科目三").Checked = true;

        ucSubject3 page = Page<ucSubject3>(main);
        Assert.True(page.Visible);
        // btnDT starts highlighted; clicking btnKF moves the highlight to it and records one row.
        Assert.Equal(System.Drawing.Color.White, Find<UserControl1>(page, "btnDT").BackColor);
        Ui.Click(Find<UserControl1>(page, "btnKF"));
        Assert.Equal(System.Drawing.Color.White, Find<UserControl1>(page, "btnKF").BackColor);
        Assert.Equal(1, Count("select count(*) from t_user_record where page = 'F2课程_Comment_Study' and action = 'text_information'"));
        foreach (string name in new[] { "diaotoujiqiao", "koufenbiaozhun", "lukaokoujue", "zuohaoqibu", "kaoshiliucheng", "ruhetongguo", "wuzhaoyuanli", "yekaozhuyi" })
        {
            AssertPageShipped("/data/" + name + ".html");
        }
    }

    [Fact]
    public void TheLawAndTipsPagesOpenFromHomeAndAreRecorded()
    {
        frmMain main = new frmMain();
        main.Show();
        ucSubject1and4 home = Page<ucSubject1and4>(main);

        Ui.MouseClick(Find<PButton.myButton>(home, "btnJTFG"));
        // Opening the first page hides home, and the next button is still clicked on the hidden
        // home page.
        Assert.False(home.Visible);
        Ui.MouseClick(Find<PButton.myButton>(home, "btnGGMJ"));

        Assert.Equal(1, Count("select count(*) from t_user_record where page = 'Role' and action = 'text_information'"));
        Assert.Equal(1, Count("select count(*) from t_user_record where page = 'Tips' and action = 'text_information'"));
        AssertPageShipped("/data/jiaotongfagui.html");
        AssertPageShipped("/data/guoguanmiji.html");
    }

    [Fact]
    public void AClickOnTheHomeBannerIsRecordedWithThePicturesName()
    {
        ucSubject1and4 home = new ucSubject1and4();

        Ui.MouseClickSafe(Find<PictureBox>(Find<Banner.ucBanner>(home, "ucBanner1"), "pictureBox1"));

        // Only the action is matched here, not the page name.
        Assert.Equal(1, Count("select count(*) from t_user_record where action = '手机端'"));
    }
}

public class NoServiceTests : AppTest
{
    [Fact]
    public void WithoutTheServiceLoginGetsTheNoReplyAnswerAndTheLeaderboardIsEmpty()
    {
        // Port 0 lets the system pick a free port, and stopping the listener leaves that port
        // closed, so requests to ServerUrl are refused.
        System.Net.Sockets.TcpListener probe = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
        probe.Start();
        int closedPort = ((System.Net.IPEndPoint)probe.LocalEndpoint).Port;
        probe.Stop();
        ConfigHelper.UpdateAppConfig("ServerUrl", "http://127.0.0.1:" + closedPort + "/");
        frmLogin login = new frmLogin();
        login.Show();
        Find<TextBox>(login, "txtUsername").Text = "someone@example.com";
        Find<TextBox>(login, "txtPWD").Text = "pwd";
        string seen = null;
        Ui.OnMessageBox(text => seen = text);

        Ui.MouseClick(Find<Control>(login, "btnLogin"));

        // A refused connection gets its own message, apart from the wrong-password answer.
        Assert.Equal("服务器未响应", seen);
        Assert.False(Confige.IsOnline);
        frmMain main = new frmMain();
        main.ChangeTab(FormTabIndex.LeaderBoard);
        // With no service, the first leaderboard row gets no entry.
        Assert.Null(Find<ucLeaderBoardItem>(main, "ucLeaderBoardItem1").Info);
    }
}
