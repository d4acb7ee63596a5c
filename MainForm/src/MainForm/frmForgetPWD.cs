/*
 * Builds two small account dialogs in code, one for resetting a password and one for registering,
 * both laid out with the shared DialogForm helpers. Each constructor calls Setup, adds labelled
 * text boxes at fixed vertical offsets, and then adds one button wired to its click handler. On
 * click, the handler validates the fields with CheckPassword and sends the request through
 * SynchroHelper. On success it closes the dialog with OK; otherwise it shows the server's info
 * text and stays open.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using global::Helper;

namespace MainForm
{
    /// <summary>
    /// 找回密码：为用户名设置新密码。成功时 userName、userPWD 为新的登录信息，对话框以 OK 结束。
    /// </summary>
    public class frmForgetPWD : Form
    {
        /// <summary>
        /// Filled only after the server accepts the change; until then both stay null.
        /// </summary>
        public string userName;
        public string userPWD;

        private readonly TextBox txtUser = new TextBox();
        private readonly TextBox txtPWD = new TextBox();
        private readonly TextBox txtPWD2 = new TextBox();

        public frmForgetPWD(string userName)
        {
            // Height 190 leaves room below the last control: fields at 20, 60 and 100, and the
            // button at 140.
            DialogForm.Setup(this, "找回密码", 190);
            DialogForm.AddField(this, "用户名", txtUser, 20);
            DialogForm.AddField(this, "新密码", txtPWD, 60);
            DialogForm.AddField(this, "确认密码", txtPWD2, 100);
            // Prefilled with the caller's user name, which the user can still edit before
            // confirming.
            txtUser.Text = userName;
            DialogForm.AddButton(this, "确定", 140, btnOK_Click);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (!DialogForm.CheckPassword(txtUser, txtPWD, txtPWD2))
            {
                return;
            }
            BasicStruct result = SynchroHelper.ChangePassword(txtUser.Text, txtPWD.Text);
            if (result.status == 1)
            {
                userName = txtUser.Text;
                userPWD = txtPWD.Text;
                // Setting DialogResult on a modal form closes it, and ShowDialog then returns OK.
                DialogResult = DialogResult.OK;
            }
            else
            {
                // The dialog stays open after a failure, so the user can correct the input and
                // retry.
                MessageBox.Show(result.info, "错误", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
    }

    /// <summary>
    /// 注册：成功后把新用户名记为 LastLoginName，对话框以 OK 结束。
    /// </summary>
    public class frmRegister : Form
    {
        private readonly TextBox txtUser = new TextBox();
        private readonly TextBox txtNick = new TextBox();
        private readonly TextBox txtPWD = new TextBox();
        private readonly TextBox txtPWD2 = new TextBox();

        public frmRegister()
        {
            // Four fields at 20, 60, 100 and 140 plus the button at 180 need the taller 230-pixel
            // client height.
            DialogForm.Setup(this, "注册", 230);
            DialogForm.AddField(this, "邮箱/手机", txtUser, 20);
            DialogForm.AddField(this, "昵称", txtNick, 60);
            DialogForm.AddField(this, "密码", txtPWD, 100);
            DialogForm.AddField(this, "确认密码", txtPWD2, 140);
            DialogForm.AddButton(this, "注册", 180, btnOK_Click);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (!DialogForm.CheckPassword(txtUser, txtPWD, txtPWD2))
            {
                return;
            }
            BasicStruct result = SynchroHelper.Register(txtUser.Text, txtNick.Text, txtPWD.Text);
            if (result.status == 1)
            {
                // Records the new account under the LastLoginName config key before closing.
                ConfigHelper.UpdateAppConfig("LastLoginName", txtUser.Text);
                DialogResult = DialogResult.OK;
            }
            else
            {
                MessageBox.Show(result.info, "错误", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
    }

    /// <summary>
    /// 注册与找回密码对话框共用的布局和检查
    /// </summary>
    internal static class DialogForm
    {
        /// <summary>
        /// Gives each dialog the same look: fixed border, centred on its parent, no minimise or
        /// maximise, 300 pixels wide, with the height chosen by the caller.
        /// </summary>
        public static void Setup(Form form, string title, int height)
        {
            form.Text = title;
            form.FormBorderStyle = FormBorderStyle.FixedDialog;
            form.StartPosition = FormStartPosition.CenterParent;
            form.MaximizeBox = form.MinimizeBox = false;
            form.ShowInTaskbar = false;
            form.ClientSize = new Size(300, height);
        }

        public static void AddField(Form form, string caption, TextBox box, int y)
        {
            Label label = new Label();
            label.Text = caption;
            // The caption sits 4 pixels lower than its box so its text lines up with the text
            // inside the box.
            label.Location = new Point(20, y + 4);
            label.AutoSize = true;
            // The box name is derived from the caption, for example "txt" followed by the caption
            // text.
            box.Name = "txt" + caption;
            box.Location = new Point(100, y);
            box.Size = new Size(170, 21);
            // Any caption containing the password word gets masked input, which covers both the
            // password and the confirmation fields.
            if (caption.Contains("密码"))
            {
                box.PasswordChar = '*';
            }
            form.Controls.Add(label);
            form.Controls.Add(box);
        }

        public static void AddButton(Form form, string text, int y, EventHandler click)
        {
            System.Windows.Forms.Button button = new System.Windows.Forms.Button();
            // Every button added this way is named btnOK, whatever its text.
            button.Name = "btnOK";
            button.Text = text;
            button.Location = new Point(110, y);
            button.Click += click;
            form.Controls.Add(button);
            // Enter presses this button; if more than one button were added, the last one would
            // become the AcceptButton.
            form.AcceptButton = button;
        }

        /// <summary>
        /// 用户名、密码不能为空，两次密码要一致
        /// </summary>
        public static bool CheckPassword(TextBox user, TextBox pwd, TextBox pwd2)
        {
            // Checks run in order, and only the first failure is shown: empty user name, then
            // empty password, then mismatch. With both user name and password empty, only the
            // user-name warning appears. An empty confirmation beside a filled password fails as a
            // mismatch.
            string warning = string.IsNullOrEmpty(user.Text) ? "请输入用户名！"
                : string.IsNullOrEmpty(pwd.Text) ? "请输入密码！"
                : pwd.Text != pwd2.Text ? "两次输入的密码不一致！" : null;
            if (warning != null)
            {
                MessageBox.Show(warning, "警告", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            return warning == null;
        }
    }
}
