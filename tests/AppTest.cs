using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using db;
using Helper;
using MainForm;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test works on its own copy of the shipped database, offline, subject one, car, with the
/// first-use tips, GIFs and detail mode off so the practice window opens no dialog of its own.
/// </summary>
public abstract class AppTest : IDisposable
{
    private readonly string dbPath = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".db");

    protected AppTest()
    {
        File.Copy(Path.Combine(Application.StartupPath, "data", "jiakao.db"), dbPath);
        typeof(DbAccess).GetField("isLock", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, false);
        Confige.db = new DbAccess("Data Source=" + dbPath);
        if (Confige.mainForm == null)
        {
            Confige.mainForm = new Form();
        }
        Confige.subject = Subject.One;
        Confige.subjectString = "科目一";
        Confige.SelectCar = CarType.Car;
        Confige.SelectCarString = "小车";
        Confige.user_id = 0;
        Confige.user_nick = string.Empty;
        Confige.IsOnline = false;
        Confige.IsSaveRec = false;
        Confige.IsCollect = false;
        Confige.temp = null;
        Confige.ChapterID = 0;
        Confige.Rec_S_T = null;
        ConfigHelper.UpdateAppConfig("FirstUse", "1");
        ConfigHelper.UpdateAppConfig("ShowGif", "0");
        ConfigHelper.UpdateAppConfig("ShowAnswer", "0");
        Ui.StartWatchdog();
    }

    public void Dispose()
    {
        Ui.CloseAll();
        Confige.db.CloseSqlConnection();
        SQLiteCleanup();
        File.Delete(dbPath);
    }

    private static void SQLiteCleanup()
    {
        GC.Collect();
        GC.WaitForPendingFinalizers();
    }

    protected static int Count(string sql)
    {
        return Confige.db.execute(sql);
    }

    protected static T Find<T>(Control root, string name) where T : Control
    {
        return (T)root.Controls.Find(name, true).Single();
    }

    protected static T Page<T>(Control root) where T : Control
    {
        return Descendants(root).OfType<T>().Single();
    }

    private static System.Collections.Generic.IEnumerable<Control> Descendants(Control root)
    {
        foreach (Control c in root.Controls)
        {
            yield return c;
            foreach (Control d in Descendants(c))
            {
                yield return d;
            }
        }
    }

    protected static object Call(object target, string method, params object[] args)
    {
        return target.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(target, args);
    }
}

/// <summary>
/// Drives the program's own controls and the dialogs it opens with ShowDialog: a handler waits
/// for the dialog to appear inside the modal loop, acts on it, and any failure inside is rethrown
/// once the loop has ended.
/// </summary>
public static class Ui
{
    private static Exception error;
    private static readonly System.Collections.Generic.List<System.Windows.Forms.Timer> pending = new System.Collections.Generic.List<System.Windows.Forms.Timer>();

    private static readonly System.Collections.Generic.Dictionary<Form, DateTime> modalSince = new System.Collections.Generic.Dictionary<Form, DateTime>();
    private static System.Windows.Forms.Timer watchdog;

    /// <summary>
    /// Closes a modal dialog that no handler took within five seconds, and fails the test.
    /// </summary>
    public static void StartWatchdog()
    {
        if (watchdog != null)
        {
            return;
        }
        watchdog = new System.Windows.Forms.Timer();
        watchdog.Interval = 500;
        watchdog.Tick += delegate
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Visible && f.Modal).ToArray())
            {
                if (!modalSince.ContainsKey(f))
                {
                    modalSince[f] = DateTime.Now;
                }
                else if (DateTime.Now - modalSince[f] > TimeSpan.FromSeconds(5))
                {
                    error = error ?? new Exception("unexpected dialog " + f.GetType().Name + " " + f.Text);
                    f.Close();
                }
            }
        };
        watchdog.Start();
    }

    public static void Click(Control control)
    {
        Invoke(control, "OnClick", EventArgs.Empty);
    }

    public static void MouseClick(Control control)
    {
        Invoke(control, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
    }

    public static void Link(Control link)
    {
        LinkLabel label = (LinkLabel)link;
        typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.NonPublic | BindingFlags.Instance)
            .Invoke(label, new object[] { new LinkLabelLinkClickedEventArgs(label.Links[0]) });
    }

    public static void MouseClickAt(Control control, System.Drawing.Point at)
    {
        Invoke(control, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, at.X, at.Y, 0));
    }

    /// <summary>
    /// A left click on a control whose handler ends by opening a web address: the handler's own
    /// work is done before Process.Start, which has no desktop browser to hand the address to here.
    /// </summary>
    public static void MouseClickSafe(Control control)
    {
        try
        {
            MouseClick(control);
        }
        catch (TargetInvocationException e) when (e.InnerException is System.ComponentModel.Win32Exception || e.InnerException is InvalidOperationException)
        {
        }
    }

    private static void Invoke(Control control, string method, EventArgs e)
    {
        typeof(Control).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { e });
    }

    /// <summary>
    /// Runs act on the next visible dialog of type T, then closes it unless act closed it.
    /// </summary>
    public static void OnDialog<T>(Action<T> act) where T : Form
    {
        OnForm(f => f is T, f => act((T)f));
    }

    /// <summary>
    /// Reads the text of the next message box and closes it.
    /// </summary>
    public static void OnMessageBox(Action<string> seen)
    {
        OnForm(f => f.GetType().Name == "MessageBoxForm",
            f => seen((string)f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f)));
    }

    private static void OnForm(Func<Form, bool> match, Action<Form> act)
    {
        System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
        timer.Interval = 50;
        pending.Add(timer);
        timer.Tick += delegate
        {
            Form form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && match(f));
            if (form == null)
            {
                return;
            }
            timer.Stop();
            try
            {
                act(form);
            }
            catch (Exception e)
            {
                error = error ?? e;
            }
            if (!form.IsDisposed && form.Visible)
            {
                form.Close();
            }
        };
        timer.Start();
    }

    /// <summary>
    /// Rethrows the first failure seen inside a dialog handler.
    /// </summary>
    public static void Check()
    {
        Exception e = error;
        error = null;
        if (e != null)
        {
            throw new Exception("in a dialog: " + e.Message, e);
        }
    }

    public static void CloseAll()
    {
        foreach (System.Windows.Forms.Timer timer in pending)
        {
            timer.Dispose();
        }
        pending.Clear();
        foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
        {
            if (f != Confige.mainForm)
            {
                f.Dispose();
            }
        }
        Check();
    }
}

/// <summary>
/// The web-service stand-in, started once for the tests that need it, on a free port with an
/// empty data file; ServerUrl points at it.
/// </summary>
public sealed class ServerFixture : IDisposable
{
    private readonly Process process;

    public ServerFixture()
    {
        TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        int port = ((IPEndPoint)probe.LocalEndpoint).Port;
        probe.Stop();
        string dataFile = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".json");
        process = Process.Start(new ProcessStartInfo("mono", string.Format("WebService.exe {0} \"{1}\"", port, dataFile))
        {
            UseShellExecute = false,
            RedirectStandardOutput = true,
            WorkingDirectory = Application.StartupPath
        });
        process.StandardOutput.ReadLine();
        ConfigHelper.UpdateAppConfig("ServerUrl", "http://127.0.0.1:" + port + "/");
    }

    public void Dispose()
    {
        process.Kill();
    }
}
