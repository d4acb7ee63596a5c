/*
 * Builds a practice menu of image buttons whose left clicks either raise ChangeTabIndex so the
 * hosting form can switch pages, or refill the shared Confige.temp question list and open a modal
 * practice or exam dialog. Which page is requested, the SQL filters and the exam size all depend
 * on Confige.subject, so it must be set before any button is clicked. Confige.temp,
 * Confige.IsSaveRec and Confige.Rec_S_T are global state that the handlers overwrite just before a
 * dialog is constructed.
 */
using MainForm.ConfirmForm;
using MainForm.Helper;
using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace MainForm.ucControls
{
	public class ucSubject1and4 : UserControl
	{
		/// <summary>
		/// Handlers pass the page they want shown; the subscriber does the switching.
		/// </summary>
		public delegate void ChangeTabIndexDelegate(global::Helper.FormTabIndex index);

		private Color NormalForeColor = Color.Black;

		private Color MoveInForeColor = Color.FromArgb(44, 162, 252);

		private IContainer components;

		private GroupBox Step1;

		private GroupBox groupBox1;

		private GroupBox groupBox2;

		private GroupBox groupBox3;

		private PictureBox pictureBox1;

		private PictureBox pictureBox2;

		private PictureBox pictureBox3;

		private PictureBox pictureBox4;

		private ImageList imageList1;

		private Banner.ucBanner ucBanner1;

		private PButton.myButton btnZJLX;

		private PButton.myButton btnSXLX;

		private PButton.myButton btnSJLX;

		private PButton.myButton btnQHLX;

		private PButton.myButton btnFZKS;

		private PButton.myButton btnKSPH;

		private PButton.myButton btnKQXY;

		private PButton.myButton btnJTBZ;

		private PButton.myButton btnJTFG;

		private PButton.myButton btnGGMJ;

		private PButton.myButton btnCTLB;

		private PButton.myButton myButton1;

		private PButton.myButton btnKSJL;

		/// <summary>
		/// Each raise is guarded by a null check, so clicks with no subscriber do nothing.
		/// </summary>
		public event ChangeTabIndexDelegate ChangeTabIndex;

		public ucSubject1and4()
		{
			this.InitializeComponent();
			// Must follow InitializeComponent, because ucBanner1 is only created there.
			this.ucBanner1.BannerClick += new Banner.ucBanner.OnBannerClick(this.ucBanner1_BannerClick);
		}

		private void ucBanner1_BannerClick(string adName)
		{
			// The banner's ad name is forwarded unchanged to Confige.UserRecord.
			Confige.UserRecord(adName);
		}

		public void Init()
		{
			// Does nothing until the main form has been registered in Confige.
			if (Confige.mainForm == null)
			{
				return;
			}
			// Clearing the active control leaves no button focused.
			Confige.mainForm.ActiveControl = null;
		}

		private void btnZJLX_MouseClick(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				// Subject.One goes to the subject-one chapter page, and every other subject goes
				// to the subject-four one.
				if (Confige.subject == global::Helper.Subject.One)
				{
					if (this.ChangeTabIndex != null)
					{
						this.ChangeTabIndex(global::Helper.FormTabIndex.Subject1Chapter);
					}
				}
				else
				{
					if (this.ChangeTabIndex != null)
					{
						this.ChangeTabIndex(global::Helper.FormTabIndex.Subject4Chapter);
					}
				}
			}
		}

		private void btnSXLX_MouseClick(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				// The old list is cleared before being replaced, because other code may still hold
				// a reference to it.
				if (Confige.temp != null)
				{
					Confige.temp.Clear();
				}
				Confige.temp = Confige.db.GetQuestions(global::Helper.SQLHelper.Question);
				Confige.IsSaveRec = true;
				Confige.Rec_S_T = "s";
				Confige.ChapterID = 0;
				string title = Confige.subjectString + " 顺序练习!";
				// Looks for saved sequential-practice records for this subject and user; the enum
				// is cast to byte so its number, not its name, goes into the SQL.
				DataTable dataTable = Confige.db.GetDataTable("select * from t_answer_record where km_id = " + (byte)Confige.subject + " and create_uid = " + Confige.user_id + " and prac_type = '" + Confige.Rec_S_T + "'");
				if (dataTable.Rows.Count > 0)
				{
					MsgBox msgBox = new MsgBox();
					DialogResult dialogResult = msgBox.ShowDialog();
					msgBox.Dispose();
					// No resumes at the ques_id of the first record row. Yes deletes the stored
					// progress and starts over. Any other result opens nothing.
					if (dialogResult == DialogResult.No)
					{
						KaoTi kaoTi = new KaoTi(Confige.SelectCarString + "   " + title, int.Parse(dataTable.Rows[0]["ques_id"].ToString()));
						kaoTi.StartPosition = FormStartPosition.CenterScreen;
						kaoTi.ShowDialog();
						kaoTi.Dispose();
						return;
					}
					if (dialogResult == DialogResult.Yes)
					{
						// This delete also filters on the car type, while the lookup above does
						// not.
						string sql = string.Format("delete from t_answer_progress where prac_type = '{0}' and user_id = {1} and autocar_type = {2} and km_id = {3}",
							Confige.Rec_S_T, Confige.user_id, (byte)Confige.SelectCar, (byte)Confige.subject);
						Confige.db.UpdateData(sql);
						KaoTi kaoTi = new KaoTi(Confige.SelectCarString + "   " + title);
						kaoTi.StartPosition = FormStartPosition.CenterScreen;
						kaoTi.ShowDialog();
						kaoTi.Dispose();
						return;
					}
				}
				else
				{
					KaoTi kaoTi = new KaoTi(Confige.SelectCarString + "   " + title);
					kaoTi.StartPosition = FormStartPosition.CenterScreen;
					kaoTi.ShowDialog();
					kaoTi.Dispose();
				}
			}
		}

		private void btnSJLX_MouseClick(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				if (Confige.temp != null)
				{
					Confige.temp.Clear();
				}
				// Random practice turns record saving off, unlike sequential practice.
				Confige.IsSaveRec = false;
				string title = Confige.SelectCarString + " " + Confige.subjectString + " 随机练习";
				Confige.temp = Confige.db.GetQuestions(global::Helper.SQLHelper.Question);
				Random random = new Random((int)DateTime.Now.Ticks);
				// Makes Count swaps of random pairs. With 3 questions it does 3 swaps, and a pair
				// with index equal to index2 leaves the list unchanged. An empty list skips the
				// loop.
				for (int i = 0; i < Confige.temp.Count; i++)
				{
					int index = random.Next(0, Confige.temp.Count);
					int index2 = random.Next(0, Confige.temp.Count);
					global::Helper.QuestionTabel questionTabel = Confige.temp[index];
					Confige.temp[index] = Confige.temp[index2];
					Confige.temp[index2] = questionTabel;
				}
				KaoTi kaoTi = new KaoTi(title);
				kaoTi.StartPosition = FormStartPosition.CenterScreen;
				kaoTi.ShowDialog();
				kaoTi.Dispose();
			}
		}

		private void btnQHLX_MouseClick(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				if (this.ChangeTabIndex != null)
				{
					this.ChangeTabIndex(global::Helper.FormTabIndex.Strength);
				}
			}
		}

		private void btnMNKS_MouseClick(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				if (Confige.temp != null)
				{
					Confige.temp.Clear();
				}
				Confige.temp = Confige.db.GetQuestions(global::Helper.SQLHelper.Question);
				Random random = new Random((int)DateTime.Now.Ticks);
				// For example, with 1200 questions and Subject.One, surplus is 1100 and that many
				// random removals leave 100. If the list holds no more than examCount questions,
				// surplus is not positive and nothing is removed.
				int examCount = (Confige.subject == global::Helper.Subject.One) ? 100 : 50;
				for (int surplus = Confige.temp.Count - examCount, removed = 0; removed < surplus; removed++)
				{
					int index = random.Next(0, Confige.temp.Count);
					Confige.temp.RemoveAt(index);
				}
				MoNiKaoShi exam = new MoNiKaoShi("驾驶员" + Confige.subjectString + "考试");
				exam.ShowDialog();
				exam.Dispose();
				// Runs only after the exam dialog has closed and been disposed.
				SynchroData.SyncExam();
			}
		}

		private void btnKSPH_MouseClick(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				if (this.ChangeTabIndex != null)
				{
					this.ChangeTabIndex(global::Helper.FormTabIndex.LeaderBoard);
				}
			}
		}

		private void btnKQXY_MouseClick(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				// When online, the page gets the user's nickname as its account parameter; when
				// offline, a plain page opens.
				if (Confige.IsOnline)
				{
					// The password stays out of the address: browsers keep it in their history, servers in their logs.
					Process.Start(string.Format("http://we.priribex.com/passport.php?do=Login&account={0}&pc=1", Confige.user_nick));
				}
				else
				{
					Process.Start("http://we.priribex.com");
				}
			}
		}

		private void btnJTBZ_MouseClick(object sender, MouseEventArgs e)
		{
			// Unlike the other navigation handlers, this one does not check which mouse button was
			// pressed.
			if (this.ChangeTabIndex != null)
			{
				this.ChangeTabIndex(global::Helper.FormTabIndex.Mark);
			}
		}

		private void btnJTFG_MouseClick(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				if (this.ChangeTabIndex != null)
				{
					this.ChangeTabIndex(global::Helper.FormTabIndex.Role);
				}
			}
		}

		private void btnGGMJ_MouseClick(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				if (this.ChangeTabIndex != null)
				{
					this.ChangeTabIndex(global::Helper.FormTabIndex.Tips);
				}
			}
		}

		private void btnCTLB_MouseClick(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				Confige.IsSaveRec = false;
				// This handler is shared by btnCTLB and myButton1. A click on btnCTLB sets
				// IsCollect to false, and a click on myButton1 sets it to true, so renaming either
				// control changes the result.
				Confige.IsCollect = (((Control)sender).Name != "btnCTLB");
				if (Confige.subject == global::Helper.Subject.One)
				{
					if (this.ChangeTabIndex != null)
					{
						this.ChangeTabIndex(global::Helper.FormTabIndex.Subject1Collect);
					}
				}
				else
				{
					if (this.ChangeTabIndex != null)
					{
						this.ChangeTabIndex(global::Helper.FormTabIndex.Subject4Collect);
					}
				}
			}
		}

		private void btnKSJL_MouseClick(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				if (this.ChangeTabIndex != null)
				{
					this.ChangeTabIndex(global::Helper.FormTabIndex.Examination);
				}
			}
		}

		private void btnMNKS_MouseClick_1(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				Process.Start("http://mnks.priribex.com");
			}
		}

		private void btnJGSP_MouseClick(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				Process.Start("http://v.priribex.com");
			}
		}

		private void btnJKPT_MouseClick(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				Process.Start("http://www.priribex.com");
			}
		}

		protected override void Dispose(bool disposing)
		{
			// components owns the ImageList; child controls are disposed by the base class.
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Lays out four 793×91 group boxes at y 92, 202, 312 and 422, each with a 75×21 heading
		/// image 5 pixels above it. btnFZKS is wired to btnMNKS_MouseClick, and btnCTLB and
		/// myButton1 share one handler.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new Container();
			this.Step1 = new GroupBox();
			this.btnQHLX = new PButton.myButton();
			this.btnSXLX = new PButton.myButton();
			this.btnSJLX = new PButton.myButton();
			this.btnZJLX = new PButton.myButton();
			this.groupBox1 = new GroupBox();
			this.btnKQXY = new PButton.myButton();
			this.btnFZKS = new PButton.myButton();
			this.btnKSPH = new PButton.myButton();
			this.groupBox2 = new GroupBox();
			this.btnGGMJ = new PButton.myButton();
			this.btnJTBZ = new PButton.myButton();
			this.btnJTFG = new PButton.myButton();
			this.groupBox3 = new GroupBox();
			this.btnKSJL = new PButton.myButton();
			this.btnCTLB = new PButton.myButton();
			this.myButton1 = new PButton.myButton();
			this.imageList1 = new ImageList(this.components);
			this.pictureBox4 = new PictureBox();
			this.pictureBox3 = new PictureBox();
			this.pictureBox2 = new PictureBox();
			this.pictureBox1 = new PictureBox();
			this.ucBanner1 = new Banner.ucBanner();
			this.Step1.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.groupBox3.SuspendLayout();
			((ISupportInitialize)this.pictureBox4).BeginInit();
			((ISupportInitialize)this.pictureBox3).BeginInit();
			((ISupportInitialize)this.pictureBox2).BeginInit();
			((ISupportInitialize)this.pictureBox1).BeginInit();
			base.SuspendLayout();
			this.Step1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.Step1.BackColor = Color.Transparent;
			this.Step1.Controls.Add(this.btnQHLX);
			this.Step1.Controls.Add(this.btnSXLX);
			this.Step1.Controls.Add(this.btnSJLX);
			this.Step1.Controls.Add(this.btnZJLX);
			this.Step1.Location = new Point(56, 92);
			this.Step1.Name = "Step1";
			this.Step1.Size = new Size(793, 91);
			this.Step1.TabIndex = 34;
			this.Step1.TabStop = false;
			this.Step1.Text = "            ";
			this.btnQHLX.ActiveImg = MainForm.Properties.Resources.sqianghualianxi;
			this.btnQHLX.Anchor = AnchorStyles.None;
			this.btnQHLX.Font = new Font("微软雅黑", 12f);
			this.btnQHLX.LabelText = "强化练习";
			this.btnQHLX.Location = new Point(630, 24);
			this.btnQHLX.Margin = new Padding(5);
			this.btnQHLX.Name = "btnQHLX";
			this.btnQHLX.NormalImg = MainForm.Properties.Resources.nqianghualianxi;
			this.btnQHLX.Size = new Size(142, 57);
			this.btnQHLX.TabIndex = 47;
			this.btnQHLX.MouseClick += new MouseEventHandler(this.btnQHLX_MouseClick);
			this.btnSXLX.ActiveImg = MainForm.Properties.Resources.sshunxulianxi;
			this.btnSXLX.Anchor = AnchorStyles.None;
			this.btnSXLX.Font = new Font("微软雅黑", 12f);
			this.btnSXLX.LabelText = "顺序练习";
			this.btnSXLX.Location = new Point(230, 24);
			this.btnSXLX.Margin = new Padding(5);
			this.btnSXLX.Name = "btnSXLX";
			this.btnSXLX.NormalImg = MainForm.Properties.Resources.nshunxulianxi;
			this.btnSXLX.Size = new Size(142, 57);
			this.btnSXLX.TabIndex = 45;
			this.btnSXLX.MouseClick += new MouseEventHandler(this.btnSXLX_MouseClick);
			this.btnSJLX.ActiveImg = MainForm.Properties.Resources.ssuijilianxi;
			this.btnSJLX.Anchor = AnchorStyles.None;
			this.btnSJLX.Font = new Font("微软雅黑", 12f);
			this.btnSJLX.LabelText = "随机练习";
			this.btnSJLX.Location = new Point(430, 24);
			this.btnSJLX.Margin = new Padding(5);
			this.btnSJLX.Name = "btnSJLX";
			this.btnSJLX.NormalImg = MainForm.Properties.Resources.nsuijilianxi;
			this.btnSJLX.Size = new Size(142, 57);
			this.btnSJLX.TabIndex = 46;
			this.btnSJLX.MouseClick += new MouseEventHandler(this.btnSJLX_MouseClick);
			this.btnZJLX.ActiveImg = MainForm.Properties.Resources.szhangjie;
			this.btnZJLX.Anchor = AnchorStyles.None;
			this.btnZJLX.Font = new Font("微软雅黑", 12f);
			this.btnZJLX.LabelText = "章节练习";
			this.btnZJLX.Location = new Point(30, 24);
			this.btnZJLX.Margin = new Padding(5);
			this.btnZJLX.Name = "btnZJLX";
			this.btnZJLX.NormalImg = MainForm.Properties.Resources.nzhangjie;
			this.btnZJLX.Size = new Size(142, 57);
			this.btnZJLX.TabIndex = 44;
			this.btnZJLX.MouseClick += new MouseEventHandler(this.btnZJLX_MouseClick);
			this.groupBox1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.groupBox1.BackColor = Color.Transparent;
			this.groupBox1.Controls.Add(this.btnKQXY);
			this.groupBox1.Controls.Add(this.btnFZKS);
			this.groupBox1.Controls.Add(this.btnKSPH);
			this.groupBox1.Location = new Point(56, 202);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new Size(793, 91);
			this.groupBox1.TabIndex = 35;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "            ";
			this.btnKQXY.ActiveImg = MainForm.Properties.Resources.sxuyuan;
			this.btnKQXY.Anchor = AnchorStyles.None;
			this.btnKQXY.Font = new Font("微软雅黑", 12f);
			this.btnKQXY.LabelText = "考前许愿";
			this.btnKQXY.Location = new Point(430, 26);
			this.btnKQXY.Margin = new Padding(5);
			this.btnKQXY.Name = "btnKQXY";
			this.btnKQXY.NormalImg = MainForm.Properties.Resources.nxuyuan;
			this.btnKQXY.Size = new Size(142, 57);
			this.btnKQXY.TabIndex = 50;
			this.btnKQXY.MouseClick += new MouseEventHandler(this.btnKQXY_MouseClick);
			this.btnFZKS.ActiveImg = MainForm.Properties.Resources.smonikaoshi;
			this.btnFZKS.Anchor = AnchorStyles.None;
			this.btnFZKS.Font = new Font("微软雅黑", 12f);
			this.btnFZKS.LabelText = "模拟考试";
			this.btnFZKS.Location = new Point(30, 26);
			this.btnFZKS.Margin = new Padding(5);
			this.btnFZKS.Name = "btnFZKS";
			this.btnFZKS.NormalImg = MainForm.Properties.Resources.nmonikaoshi;
			this.btnFZKS.Size = new Size(142, 57);
			this.btnFZKS.TabIndex = 48;
			this.btnFZKS.MouseClick += new MouseEventHandler(this.btnMNKS_MouseClick);
			this.btnKSPH.ActiveImg = MainForm.Properties.Resources.spaihangbang;
			this.btnKSPH.Anchor = AnchorStyles.None;
			this.btnKSPH.Font = new Font("微软雅黑", 12f);
			this.btnKSPH.LabelText = "考试排行";
			this.btnKSPH.Location = new Point(230, 26);
			this.btnKSPH.Margin = new Padding(5);
			this.btnKSPH.Name = "btnKSPH";
			this.btnKSPH.NormalImg = MainForm.Properties.Resources.npaihangbang;
			this.btnKSPH.Size = new Size(142, 57);
			this.btnKSPH.TabIndex = 49;
			this.btnKSPH.MouseClick += new MouseEventHandler(this.btnKSPH_MouseClick);
			this.groupBox2.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.groupBox2.BackColor = Color.Transparent;
			this.groupBox2.Controls.Add(this.btnGGMJ);
			this.groupBox2.Controls.Add(this.btnJTBZ);
			this.groupBox2.Controls.Add(this.btnJTFG);
			this.groupBox2.Location = new Point(59, 312);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new Size(793, 91);
			this.groupBox2.TabIndex = 36;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "            ";
			this.btnGGMJ.ActiveImg = MainForm.Properties.Resources.sguoguanmiji;
			this.btnGGMJ.Anchor = AnchorStyles.None;
			this.btnGGMJ.Font = new Font("微软雅黑", 12f);
			this.btnGGMJ.LabelText = "过关秘籍";
			this.btnGGMJ.Location = new Point(427, 22);
			this.btnGGMJ.Margin = new Padding(5);
			this.btnGGMJ.Name = "btnGGMJ";
			this.btnGGMJ.NormalImg = MainForm.Properties.Resources.nguoguanmiji;
			this.btnGGMJ.Size = new Size(142, 57);
			this.btnGGMJ.TabIndex = 53;
			this.btnGGMJ.MouseClick += new MouseEventHandler(this.btnGGMJ_MouseClick);
			this.btnJTBZ.ActiveImg = MainForm.Properties.Resources.sjiaotongbiaozhi;
			this.btnJTBZ.Anchor = AnchorStyles.None;
			this.btnJTBZ.Font = new Font("微软雅黑", 12f);
			this.btnJTBZ.LabelText = "交通标志";
			this.btnJTBZ.Location = new Point(30, 24);
			this.btnJTBZ.Margin = new Padding(5);
			this.btnJTBZ.Name = "btnJTBZ";
			this.btnJTBZ.NormalImg = MainForm.Properties.Resources.njiaotongbiaozhi;
			this.btnJTBZ.Size = new Size(142, 57);
			this.btnJTBZ.TabIndex = 51;
			this.btnJTBZ.MouseClick += new MouseEventHandler(this.btnJTBZ_MouseClick);
			this.btnJTFG.ActiveImg = MainForm.Properties.Resources.sjiaotongfagui;
			this.btnJTFG.Anchor = AnchorStyles.None;
			this.btnJTFG.Font = new Font("微软雅黑", 12f);
			this.btnJTFG.LabelText = "交通法规";
			this.btnJTFG.Location = new Point(230, 24);
			this.btnJTFG.Margin = new Padding(5);
			this.btnJTFG.Name = "btnJTFG";
			this.btnJTFG.NormalImg = MainForm.Properties.Resources.njiaotongfagui;
			this.btnJTFG.Size = new Size(142, 57);
			this.btnJTFG.TabIndex = 52;
			this.btnJTFG.MouseClick += new MouseEventHandler(this.btnJTFG_MouseClick);
			this.groupBox3.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.groupBox3.BackColor = Color.Transparent;
			this.groupBox3.Controls.Add(this.btnKSJL);
			this.groupBox3.Controls.Add(this.btnCTLB);
			this.groupBox3.Controls.Add(this.myButton1);
			this.groupBox3.Location = new Point(59, 422);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new Size(793, 91);
			this.groupBox3.TabIndex = 37;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "            ";
			this.btnKSJL.ActiveImg = MainForm.Properties.Resources.skaoshijilu;
			this.btnKSJL.Anchor = AnchorStyles.None;
			this.btnKSJL.Font = new Font("微软雅黑", 12f);
			this.btnKSJL.LabelText = "考试记录";
			this.btnKSJL.Location = new Point(427, 24);
			this.btnKSJL.Margin = new Padding(5);
			this.btnKSJL.Name = "btnKSJL";
			this.btnKSJL.NormalImg = MainForm.Properties.Resources.nkaoshijilu;
			this.btnKSJL.Size = new Size(142, 57);
			this.btnKSJL.TabIndex = 56;
			this.btnKSJL.MouseClick += new MouseEventHandler(this.btnKSJL_MouseClick);
			this.btnCTLB.ActiveImg = MainForm.Properties.Resources.scuoti;
			this.btnCTLB.Anchor = AnchorStyles.None;
			this.btnCTLB.Font = new Font("微软雅黑", 12f);
			this.btnCTLB.LabelText = "我的错题";
			this.btnCTLB.Location = new Point(30, 24);
			this.btnCTLB.Margin = new Padding(5);
			this.btnCTLB.Name = "btnCTLB";
			this.btnCTLB.NormalImg = MainForm.Properties.Resources.ncuoti;
			this.btnCTLB.Size = new Size(142, 57);
			this.btnCTLB.TabIndex = 54;
			this.btnCTLB.MouseClick += new MouseEventHandler(this.btnCTLB_MouseClick);
			this.myButton1.ActiveImg = MainForm.Properties.Resources.sshoucang;
			this.myButton1.Anchor = AnchorStyles.None;
			this.myButton1.Font = new Font("微软雅黑", 12f);
			this.myButton1.LabelText = "我的收藏";
			this.myButton1.Location = new Point(230, 24);
			this.myButton1.Margin = new Padding(5);
			this.myButton1.Name = "myButton1";
			this.myButton1.NormalImg = MainForm.Properties.Resources.nshoucang;
			this.myButton1.Size = new Size(142, 57);
			this.myButton1.TabIndex = 55;
			this.myButton1.MouseClick += new MouseEventHandler(this.btnCTLB_MouseClick);
			this.imageList1.ColorDepth = ColorDepth.Depth8Bit;
			this.imageList1.ImageSize = new Size(16, 16);
			this.imageList1.TransparentColor = Color.Transparent;
			this.pictureBox4.Image = MainForm.Properties.Resources.top_word_12;
			this.pictureBox4.Location = new Point(62, 417);
			this.pictureBox4.Name = "pictureBox4";
			this.pictureBox4.Size = new Size(75, 21);
			this.pictureBox4.TabIndex = 41;
			this.pictureBox4.TabStop = false;
			this.pictureBox3.Image = MainForm.Properties.Resources.top_word_10;
			this.pictureBox3.Location = new Point(62, 307);
			this.pictureBox3.Name = "pictureBox3";
			this.pictureBox3.Size = new Size(75, 21);
			this.pictureBox3.TabIndex = 40;
			this.pictureBox3.TabStop = false;
			this.pictureBox2.Image = MainForm.Properties.Resources.top_word_08;
			this.pictureBox2.Location = new Point(62, 197);
			this.pictureBox2.Name = "pictureBox2";
			this.pictureBox2.Size = new Size(75, 21);
			this.pictureBox2.TabIndex = 39;
			this.pictureBox2.TabStop = false;
			this.pictureBox1.Image = MainForm.Properties.Resources.top_word_05;
			this.pictureBox1.Location = new Point(62, 87);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new Size(75, 21);
			this.pictureBox1.TabIndex = 38;
			this.pictureBox1.TabStop = false;
			this.ucBanner1.Location = new Point(231, 21);
			this.ucBanner1.Name = "ucBanner1";
			this.ucBanner1.Size = new Size(450, 65);
			this.ucBanner1.TabIndex = 43;
			this.ucBanner1.TabStop = false;
			base.AutoScaleDimensions = new SizeF(6f, 12f);
			base.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = Color.White;
			base.Controls.Add(this.ucBanner1);
			base.Controls.Add(this.pictureBox4);
			base.Controls.Add(this.pictureBox3);
			base.Controls.Add(this.pictureBox2);
			base.Controls.Add(this.pictureBox1);
			base.Controls.Add(this.Step1);
			base.Controls.Add(this.groupBox3);
			base.Controls.Add(this.groupBox2);
			base.Controls.Add(this.groupBox1);
			base.DoubleBuffered = true;
			base.Name = "ucSubject1and4";
			base.Size = new Size(897, 528);
			this.Step1.ResumeLayout(false);
			this.groupBox1.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			this.groupBox3.ResumeLayout(false);
			((ISupportInitialize)this.pictureBox4).EndInit();
			((ISupportInitialize)this.pictureBox3).EndInit();
			((ISupportInitialize)this.pictureBox2).EndInit();
			((ISupportInitialize)this.pictureBox1).EndInit();
			base.ResumeLayout(false);
		}
	}
}
