/*
 * A borderless login dialog. It checks that both text fields are filled and calls
 * SynchroHelper.Login. When the result status is 1, it copies the returned LoginInfo into the
 * static Confige settings and saves the login name to app config. The constructor reads that saved
 * name back, so the next dialog starts with it. Password recovery runs as a nested modal dialog,
 * tracked in showForm so that activating this form brings the recovery dialog back to the front.
 * The remaining handlers change hover colours or set DialogResult.
 */
namespace MainForm
{
    using CustomItem;
    using global::Helper;
    using MainForm.ucControls;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Net;
    using System.Windows.Forms;

    /// <summary>
    /// Login dialog. It ends with OK after a successful sign-in, Cancel from the close button, or
    /// Retry when the user asks to register.
    /// </summary>
    public class frmLogin : Form
    {
        /// <summary>
        /// Not null only while lblForgetPWD_LinkClicked is waiting on the recovery dialog.
        /// frmLogin_Activated reads it.
        /// </summary>
        private Form showForm;
        private System.ComponentModel.IContainer components;
        private LinkLabel lblForgetPWD;
        private Panel panelLogin;
        private WTextBox txtUsername;
        private WTextBox txtPWD;
        private Label label2;
        private PictureBox pictureBox1;
        private PictureBox pictureBox2;
        private Label label4;
        private Label label5;
        private PictureBox btnClose;
        private WebBrowser webBrowser1;
        private ucPanel btnLogin;
        private ucPanel btnRegUser;
        private Label label1;

        public frmLogin()
        {
            this.InitializeComponent();
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterParent;
            // The key is rewritten on each successful login with Confige.user_name. That value
            // comes from the service's email or mobile field, so it may differ from what the user
            // typed.
            this.txtUsername.Text = ConfigHelper.GetAppConfig("LastLoginName");
        }

        private void webBrowser1_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            this.webBrowser1.Document.GetElementById("qqLoginBtn").Click += new HtmlElementEventHandler(this.frmLogin_Click);
        }

        private void frmLogin_Click(object sender, HtmlElementEventArgs e)
        {
        }

        private void lblForgetPWD_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // While password recovery is open, ShowForm is shown at this form's client origin. It
            // is closed once the recovery dialog returns.
            ShowForm form = new ShowForm(this);
            form.StartPosition = FormStartPosition.Manual;
            // With FormBorderStyle.None the client origin is the window's top-left corner, so the
            // overlay lines up with this form.
            form.Location = base.PointToScreen(new Point(0, 0));
            form.Show();
            frmForgetPWD pwd = new frmForgetPWD(this.txtUsername.Text);
            // Kept so that frmLogin_Activated can bring the recovery dialog back to the front. It
            // is cleared when that dialog closes.
            this.showForm = pwd;
            // showForm is assigned before this blocking call because Activated can fire while the
            // recovery dialog is open.
            pwd.ShowDialog();
            if (pwd.DialogResult == DialogResult.OK)
            {
                // A successful recovery fills in both fields, so the user can sign in straight
                // away.
                this.txtUsername.Text = pwd.userName;
                this.txtPWD.Text = pwd.userPWD;
            }
            this.showForm = null;
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed here
            // after its fields have been read.
            pwd.Dispose();
            form.Close();
        }

        private void btnClose_MouseEnter(object sender, EventArgs e)
        {
            // Orange on hover. On leave the colour becomes White, not the Transparent set by the
            // designer.
            this.btnClose.BackColor = Color.Orange;
        }

        private void btnClose_MouseLeave(object sender, EventArgs e)
        {
            this.btnClose.BackColor = Color.White;
        }

        protected override bool ProcessDialogKey(Keys keyData)
        {
            // Enter in the password box starts a login. The synthetic click must be a left-button
            // click, because btnLogin_MouseClick ignores any other button. The key still goes on
            // to the base handler.
            if ((keyData == Keys.Return) && this.txtPWD.Focused)
            {
                MouseEventArgs e = new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0);
                // A null sender is fine because btnLogin_MouseClick never reads it.
                this.btnLogin_MouseClick(null, e);
            }
            return base.ProcessDialogKey(keyData);
        }

        private void frmLogin_Activated(object sender, EventArgs e)
        {
            if (this.showForm != null)
            {
                // Clicking the login form while recovery is open passes focus back to the recovery
                // dialog.
                this.showForm.Activate();
            }
        }

        private void btnClose_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // Setting DialogResult on a modally shown form closes it. Right clicks leave it
                // open.
                base.DialogResult = DialogResult.Cancel;
            }
        }

        private void btnLogin_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // The user name is checked before the password, so only one warning appears at a
                // time.
                if (string.IsNullOrEmpty(this.txtUsername.Text))
                {
                    MessageBox.Show("请输入用户名！", "警告", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                else if (string.IsNullOrEmpty(this.txtPWD.Text))
                {
                    MessageBox.Show("请输入登录密码！", "警告", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                else
                {
                    // The call runs on the UI thread, so the dialog does not respond until Login
                    // returns.
                    BasicStruct result = SynchroHelper.Login(this.txtUsername.Text, this.txtPWD.Text);
                    // Only status 1 counts as success. In every other case the service's info text
                    // is shown and the dialog stays open.
                    if (result.status == 1)
                    {
                        // When status is 1, result.data is cast to LoginInfo. The code does not
                        // check its type.
                        LoginInfo data = (LoginInfo)result.data;
                        Confige.user_id = data.id;
                        // The email is preferred. For example, an empty user_email with a filled
                        // user_mobile makes the mobile number the stored name.
                        Confige.user_name = string.IsNullOrEmpty(data.user_email) ? data.user_mobile : data.user_email;
                        // The password comes from the text box, not from the service response.
                        Confige.user_pwd = this.txtPWD.Text;
                        Confige.user_nick = data.nick_name;
                        if (!string.IsNullOrEmpty(data.user_avatar))
                        {
                            try
                            {
                                // The avatar file is named after the user id, with no extension.
                                // AvatarPath is set only after the download succeeds. A failed
                                // download clears the avatar URL but does not stop the login.
                                using (WebClient client = new WebClient())
                                {
                                    client.DownloadFile(data.user_avatar, Application.StartupPath + @"\data\" + data.id.ToString());
                                }
                                Confige.AvatarPath = Application.StartupPath + @"\data\" + data.id.ToString();
                            }
                            catch
                            {
                                data.user_avatar = string.Empty;
                            }
                        }
                        Confige.IsOnline = true;
                        ConfigHelper.UpdateAppConfig("LastLoginName", Confige.user_name);
                        // Setting DialogResult only closes the form after this handler returns, so
                        // UserRecord below still runs.
                        base.DialogResult = DialogResult.OK;
                        Confige.UserRecord(FormTabIndex.LoginForm, MehodDefine.user_login);
                    }
                    else
                    {
                        MessageBox.Show(result.info, "错误", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                }
            }
        }

        private void btnRegUser_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
            {
                return;
            }
            // Retry tells the caller to open registration.
            base.DialogResult = DialogResult.Retry;
        }

        private void btnLogin_MouseEnter(object sender, EventArgs e)
        {
            // A darker shade while hovering. btnLogin_MouseLeave restores the designer colour (28,
            // 100, 151).
            this.btnLogin.BGColor = Color.FromArgb(24, 85, 128);
        }

        private void btnLogin_MouseLeave(object sender, EventArgs e)
        {
            this.btnLogin.BGColor = Color.FromArgb(28, 100, 151);
        }

        private void btnRegUser_MouseEnter(object sender, EventArgs e)
        {
            // A darker orange while hovering. btnRegUser_MouseLeave restores the designer colour
            // (250, 101, 0).
            this.btnRegUser.BGColor = Color.FromArgb(213, 86, 0);
        }

        private void btnRegUser_MouseLeave(object sender, EventArgs e)
        {
            this.btnRegUser.BGColor = Color.FromArgb(250, 101, 0);
        }

        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so this branch is skipped unless
            // components is set elsewhere.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. panelLogin is 300 wide and docked left, so it fills the 300x300 client
        /// area. The form has no border, so btnClose is the only way shown here to cancel. The tab
        /// order runs user name, password, login, and then register and the recovery link, which
        /// share index 4. The Activated event is wired here.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblForgetPWD = new LinkLabel();
            this.panelLogin = new Panel();
            this.label1 = new Label();
            this.btnClose = new PictureBox();
            this.webBrowser1 = new WebBrowser();
            this.label5 = new Label();
            this.label4 = new Label();
            this.pictureBox2 = new PictureBox();
            this.pictureBox1 = new PictureBox();
            this.txtPWD = new WTextBox();
            this.label2 = new Label();
            this.txtUsername = new WTextBox();
            this.btnRegUser = new ucPanel();
            this.btnLogin = new ucPanel();
            this.panelLogin.SuspendLayout();
            ((ISupportInitialize) this.btnClose).BeginInit();
            ((ISupportInitialize) this.pictureBox2).BeginInit();
            ((ISupportInitialize) this.pictureBox1).BeginInit();
            base.SuspendLayout();
            this.lblForgetPWD.AutoSize = true;
            this.lblForgetPWD.Location = new Point(173, 194);
            this.lblForgetPWD.Name = "lblForgetPWD";
            this.lblForgetPWD.Size = new Size(89, 12);
            this.lblForgetPWD.TabIndex = 4;
            this.lblForgetPWD.TabStop = true;
            this.lblForgetPWD.Text = "忘记登录密码？";
            this.lblForgetPWD.LinkClicked += new LinkLabelLinkClickedEventHandler(this.lblForgetPWD_LinkClicked);
            this.panelLogin.Controls.Add(this.btnRegUser);
            this.panelLogin.Controls.Add(this.label1);
            this.panelLogin.Controls.Add(this.btnLogin);
            this.panelLogin.Controls.Add(this.btnClose);
            this.panelLogin.Controls.Add(this.webBrowser1);
            this.panelLogin.Controls.Add(this.label5);
            this.panelLogin.Controls.Add(this.label4);
            this.panelLogin.Controls.Add(this.pictureBox2);
            this.panelLogin.Controls.Add(this.pictureBox1);
            this.panelLogin.Controls.Add(this.txtPWD);
            this.panelLogin.Controls.Add(this.lblForgetPWD);
            this.panelLogin.Controls.Add(this.label2);
            this.panelLogin.Controls.Add(this.txtUsername);
            this.panelLogin.Dock = DockStyle.Left;
            this.panelLogin.Location = new Point(0, 0);
            this.panelLogin.Name = "panelLogin";
            this.panelLogin.Size = new Size(300, 300);
            this.panelLogin.TabIndex = 8;
            this.label1.AutoSize = true;
            this.label1.Font = new Font("宋体", 14f, FontStyle.Bold);
            this.label1.ForeColor = Color.FromArgb(140, 140, 140);
            this.label1.Location = new Point(104, 31);
            this.label1.Name = "label1";
            this.label1.Size = new Size(64, 19);
            this.label1.TabIndex = 15;
            this.label1.Text = "LOGIN";
            this.btnClose.Anchor = AnchorStyles.Right | AnchorStyles.Top;
            this.btnClose.BackColor = Color.Transparent;
            this.btnClose.Cursor = Cursors.Hand;
            this.btnClose.Image = Properties.Resources.btnclose;
            this.btnClose.Location = new Point(241, 23);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(22, 20);
            this.btnClose.SizeMode = PictureBoxSizeMode.Zoom;
            this.btnClose.TabIndex = 13;
            this.btnClose.TabStop = false;
            this.btnClose.MouseClick += new MouseEventHandler(this.btnClose_MouseClick);
            this.btnClose.MouseEnter += new EventHandler(this.btnClose_MouseEnter);
            this.btnClose.MouseLeave += new EventHandler(this.btnClose_MouseLeave);
            this.webBrowser1.Location = new Point(112, 182);
            this.webBrowser1.MinimumSize = new Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.ScrollBarsEnabled = false;
            this.webBrowser1.Size = new Size(63, 24);
            this.webBrowser1.TabIndex = 12;
            this.label5.AutoSize = true;
            this.label5.BackColor = Color.Transparent;
            this.label5.Font = new Font("宋体", 12f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.label5.ForeColor = Color.FromArgb(122, 122, 122);
            this.label5.Location = new Point(45, 128);
            this.label5.Name = "label5";
            this.label5.Size = new Size(72, 16);
            this.label5.TabIndex = 9;
            this.label5.Text = "登录密码";
            this.label4.AutoSize = true;
            this.label4.BackColor = Color.Transparent;
            this.label4.Font = new Font("宋体", 12f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.label4.ForeColor = Color.FromArgb(122, 122, 122);
            this.label4.Location = new Point(45, 74);
            this.label4.Name = "label4";
            this.label4.Size = new Size(56, 16);
            this.label4.TabIndex = 8;
            this.label4.Text = "用户名";
            this.pictureBox2.BackColor = Color.Transparent;
            this.pictureBox2.Image = Properties.Resources.denglu_14;
            this.pictureBox2.Location = new Point(231, 153);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new Size(30, 24);
            this.pictureBox2.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pictureBox2.TabIndex = 7;
            this.pictureBox2.TabStop = false;
            this.pictureBox1.BackColor = Color.Transparent;
            this.pictureBox1.Image = Properties.Resources.denglu_11;
            this.pictureBox1.Location = new Point(231, 99);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(30, 24);
            this.pictureBox1.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pictureBox1.TabIndex = 6;
            this.pictureBox1.TabStop = false;
            this.txtPWD.BackGroundText = "";
            this.txtPWD.BorderStyle = BorderStyle.FixedSingle;
            this.txtPWD.Font = new Font("宋体", 12f);
            this.txtPWD.Img = null;
            this.txtPWD.Location = new Point(48, 150);
            this.txtPWD.Name = "txtPWD";
            this.txtPWD.PasswordChar = '*';
            this.txtPWD.Size = new Size(214, 26);
            this.txtPWD.TabIndex = 2;
            this.label2.AutoSize = true;
            this.label2.Font = new Font("宋体", 20.25f, FontStyle.Bold, GraphicsUnit.Point, 134);
            this.label2.ForeColor = Color.FromArgb(28, 101, 151);
            this.label2.Location = new Point(43, 23);
            this.label2.Name = "label2";
            this.label2.Size = new Size(68, 27);
            this.label2.TabIndex = 5;
            this.label2.Text = "登录";
            this.txtUsername.BackGroundText = "";
            this.txtUsername.BorderStyle = BorderStyle.FixedSingle;
            this.txtUsername.Font = new Font("宋体", 12f);
            this.txtUsername.Img = null;
            this.txtUsername.Location = new Point(48, 98);
            this.txtUsername.Name = "txtUsername";
            this.txtUsername.Size = new Size(214, 26);
            this.txtUsername.TabIndex = 1;
            this.btnRegUser.BackColor = Color.Transparent;
            this.btnRegUser.BGColor = Color.FromArgb(250, 101, 0);
            this.btnRegUser.Cursor = Cursors.Hand;
            this.btnRegUser.Font = new Font("宋体", 12f);
            this.btnRegUser.Location = new Point(161, 228);
            this.btnRegUser.Name = "btnRegUser";
            this.btnRegUser.PanelText = "注册";
            this.btnRegUser.Size = new Size(101, 34);
            this.btnRegUser.TabIndex = 4;
            this.btnRegUser.MouseClick += new MouseEventHandler(this.btnRegUser_MouseClick);
            this.btnRegUser.MouseEnter += new EventHandler(this.btnRegUser_MouseEnter);
            this.btnRegUser.MouseLeave += new EventHandler(this.btnRegUser_MouseLeave);
            this.btnLogin.BackColor = Color.Transparent;
            this.btnLogin.BGColor = Color.FromArgb(28, 100, 151);
            this.btnLogin.Cursor = Cursors.Hand;
            this.btnLogin.Font = new Font("宋体", 12f);
            this.btnLogin.Location = new Point(48, 228);
            this.btnLogin.Name = "btnLogin";
            this.btnLogin.PanelText = "登录";
            this.btnLogin.Size = new Size(101, 34);
            this.btnLogin.TabIndex = 3;
            this.btnLogin.MouseClick += new MouseEventHandler(this.btnLogin_MouseClick);
            this.btnLogin.MouseEnter += new EventHandler(this.btnLogin_MouseEnter);
            this.btnLogin.MouseLeave += new EventHandler(this.btnLogin_MouseLeave);
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            base.ClientSize = new Size(300, 300);
            base.Controls.Add(this.panelLogin);
            base.FormBorderStyle = FormBorderStyle.None;
            base.Name = "frmLogin";
            this.Text = "驾考大师";
            base.Activated += new EventHandler(this.frmLogin_Activated);
            this.panelLogin.ResumeLayout(false);
            this.panelLogin.PerformLayout();
            ((ISupportInitialize) this.btnClose).EndInit();
            ((ISupportInitialize) this.pictureBox2).EndInit();
            ((ISupportInitialize) this.pictureBox1).EndInit();
            base.ResumeLayout(false);
        }
    }
}
