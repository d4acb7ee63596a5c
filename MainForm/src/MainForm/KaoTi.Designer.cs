namespace MainForm
{
    partial class KaoTi
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(KaoTi));
            this.titlelabel = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panelResult = new System.Windows.Forms.Panel();
            this.lblPersent = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.lblWrong = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.lblRight = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.zedGraphControl1 = new ZedGraph.ZedGraphControl();
            this.panelButton = new System.Windows.Forms.Panel();
            this.button5 = new System.Windows.Forms.Button();
            this.button6 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.cbShowGIF = new System.Windows.Forms.CheckBox();
            this.btnWrong = new System.Windows.Forms.Button();
            this.questionList = new datika.QuestionList();
            this.cbAutoNext = new System.Windows.Forms.CheckBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.ucPanel2 = new MainForm.ucControls.ucPanel();
            this.ucPanel3 = new MainForm.ucControls.ucPanel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.txtExplain = new MainForm.ucControls.ucLabel(this.components);
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.lblRightP = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.lblWrongNum = new System.Windows.Forms.Label();
            this.lblRC = new System.Windows.Forms.Label();
            this.lblRightNum = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.ucRateStar1 = new MainForm.ucControls.ucRateStar();
            this.label2 = new System.Windows.Forms.Label();
            this.lblRightOption = new System.Windows.Forms.Label();
            this.lblInfo = new System.Windows.Forms.Label();
            this.lblResult = new System.Windows.Forms.Label();
            this.ucPanel1 = new MainForm.ucControls.ucPanel();
            this.label3 = new System.Windows.Forms.LinkLabel();
            this.picRightD = new System.Windows.Forms.PictureBox();
            this.picRightC = new System.Windows.Forms.PictureBox();
            this.picRightB = new System.Windows.Forms.PictureBox();
            this.picRightA = new System.Windows.Forms.PictureBox();
            this.button4 = new System.Windows.Forms.Button();
            this.question = new MainForm.ucControls.ucLabel(this.components);
            this.lblAnswerD = new System.Windows.Forms.Label();
            this.qued = new System.Windows.Forms.CheckBox();
            this.lblAnswerC = new System.Windows.Forms.Label();
            this.quec = new System.Windows.Forms.CheckBox();
            this.axShockwaveFlash1 = new AxShockwaveFlashObjects.AxShockwaveFlash();
            this.lblAnswerB = new System.Windows.Forms.Label();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.queb = new System.Windows.Forms.CheckBox();
            this.quea = new System.Windows.Forms.CheckBox();
            this.lblAnswerA = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.panelResult.SuspendLayout();
            this.panelButton.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.ucPanel2.SuspendLayout();
            this.ucPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            this.ucPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picRightD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picRightC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picRightB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picRightA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.axShockwaveFlash1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.SuspendLayout();
            // 
            // titlelabel
            // 
            this.titlelabel.AutoSize = true;
            this.titlelabel.BackColor = System.Drawing.Color.FromArgb(58, 160, 230);
            this.titlelabel.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.titlelabel.ForeColor = System.Drawing.Color.White;
            this.titlelabel.Location = new System.Drawing.Point(26, 14);
            this.titlelabel.Name = "titlelabel";
            this.titlelabel.Size = new System.Drawing.Size(62, 16);
            this.titlelabel.TabIndex = 2;
            this.titlelabel.Text = "label2";
            this.titlelabel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseDown);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(231, 231, 231);
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.panelResult);
            this.panel1.Controls.Add(this.panelButton);
            this.panel1.Controls.Add(this.ucPanel2);
            this.panel1.Controls.Add(this.ucPanel1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(902, 641);
            this.panel1.TabIndex = 25;
            // 
            // panelResult
            // 
            this.panelResult.Controls.Add(this.lblPersent);
            this.panelResult.Controls.Add(this.label36);
            this.panelResult.Controls.Add(this.lblWrong);
            this.panelResult.Controls.Add(this.label33);
            this.panelResult.Controls.Add(this.lblRight);
            this.panelResult.Controls.Add(this.label31);
            this.panelResult.Controls.Add(this.zedGraphControl1);
            this.panelResult.Location = new System.Drawing.Point(-1, 39);
            this.panelResult.Name = "panelResult";
            this.panelResult.Size = new System.Drawing.Size(900, 381);
            this.panelResult.TabIndex = 28;
            // 
            // lblPersent
            // 
            this.lblPersent.AutoSize = true;
            this.lblPersent.Location = new System.Drawing.Point(622, 363);
            this.lblPersent.Name = "lblPersent";
            this.lblPersent.Size = new System.Drawing.Size(23, 12);
            this.lblPersent.TabIndex = 21;
            this.lblPersent.Text = "100";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(563, 363);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(53, 12);
            this.label36.TabIndex = 20;
            this.label36.Text = "正确率：";
            // 
            // lblWrong
            // 
            this.lblWrong.AutoSize = true;
            this.lblWrong.Location = new System.Drawing.Point(476, 363);
            this.lblWrong.Name = "lblWrong";
            this.lblWrong.Size = new System.Drawing.Size(23, 12);
            this.lblWrong.TabIndex = 19;
            this.lblWrong.Text = "100";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(417, 363);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(53, 12);
            this.label33.TabIndex = 18;
            this.label33.Text = "错误数：";
            // 
            // lblRight
            // 
            this.lblRight.AutoSize = true;
            this.lblRight.Location = new System.Drawing.Point(323, 363);
            this.lblRight.Name = "lblRight";
            this.lblRight.Size = new System.Drawing.Size(23, 12);
            this.lblRight.TabIndex = 17;
            this.lblRight.Text = "100";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(264, 363);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(53, 12);
            this.label31.TabIndex = 16;
            this.label31.Text = "正确数：";
            // 
            // zedGraphControl1
            // 
            this.zedGraphControl1.Font = new System.Drawing.Font("宋体", 12F);
            this.zedGraphControl1.Location = new System.Drawing.Point(221, 4);
            this.zedGraphControl1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.zedGraphControl1.Name = "zedGraphControl1";
            this.zedGraphControl1.ScrollGrace = 0D;
            this.zedGraphControl1.ScrollMaxX = 0D;
            this.zedGraphControl1.ScrollMaxY = 0D;
            this.zedGraphControl1.ScrollMaxY2 = 0D;
            this.zedGraphControl1.ScrollMinX = 0D;
            this.zedGraphControl1.ScrollMinY = 0D;
            this.zedGraphControl1.ScrollMinY2 = 0D;
            this.zedGraphControl1.Size = new System.Drawing.Size(476, 355);
            this.zedGraphControl1.TabIndex = 15;
            // 
            // panelButton
            // 
            this.panelButton.BackColor = System.Drawing.Color.FromArgb(231, 242, 251);
            this.panelButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.panelButton.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelButton.Controls.Add(this.button5);
            this.panelButton.Controls.Add(this.button6);
            this.panelButton.Controls.Add(this.button3);
            this.panelButton.Controls.Add(this.button2);
            this.panelButton.Controls.Add(this.button1);
            this.panelButton.Controls.Add(this.cbShowGIF);
            this.panelButton.Controls.Add(this.btnWrong);
            this.panelButton.Controls.Add(this.questionList);
            this.panelButton.Controls.Add(this.cbAutoNext);
            this.panelButton.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelButton.Location = new System.Drawing.Point(0, 420);
            this.panelButton.Name = "panelButton";
            this.panelButton.Size = new System.Drawing.Size(900, 219);
            this.panelButton.TabIndex = 13;
            // 
            // button5
            // 
            this.button5.Location = new System.Drawing.Point(757, 10);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(116, 35);
            this.button5.TabIndex = 39;
            this.button5.TabStop = false;
            this.button5.Text = "展开答题卡";
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Click += new System.EventHandler(this.button5_Click);
            this.button5.Enter += new System.EventHandler(this.button4_Enter);
            // 
            // button6
            // 
            this.button6.Location = new System.Drawing.Point(301, 10);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(93, 35);
            this.button6.TabIndex = 38;
            this.button6.TabStop = false;
            this.button6.Text = "显示答案";
            this.button6.UseVisualStyleBackColor = true;
            this.button6.Click += new System.EventHandler(this.button6_Click);
            this.button6.Enter += new System.EventHandler(this.button4_Enter);
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(208, 10);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(93, 35);
            this.button3.TabIndex = 37;
            this.button3.TabStop = false;
            this.button3.Text = "收藏";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            this.button3.Enter += new System.EventHandler(this.button4_Enter);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(115, 10);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(93, 35);
            this.button2.TabIndex = 36;
            this.button2.TabStop = false;
            this.button2.Text = "下一题";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            this.button2.Enter += new System.EventHandler(this.button4_Enter);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(22, 10);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(93, 35);
            this.button1.TabIndex = 31;
            this.button1.TabStop = false;
            this.button1.Text = "上一题";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            this.button1.Enter += new System.EventHandler(this.button4_Enter);
            // 
            // cbShowGIF
            // 
            this.cbShowGIF.AutoSize = true;
            this.cbShowGIF.Checked = true;
            this.cbShowGIF.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbShowGIF.Location = new System.Drawing.Point(607, 29);
            this.cbShowGIF.Name = "cbShowGIF";
            this.cbShowGIF.Size = new System.Drawing.Size(96, 16);
            this.cbShowGIF.TabIndex = 34;
            this.cbShowGIF.TabStop = false;
            this.cbShowGIF.Text = "开启答对动画";
            this.cbShowGIF.UseVisualStyleBackColor = true;
            this.cbShowGIF.CheckedChanged += new System.EventHandler(this.cbShowGIF_CheckedChanged);
            this.cbShowGIF.Enter += new System.EventHandler(this.button4_Enter);
            // 
            // btnWrong
            // 
            this.btnWrong.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnWrong.Location = new System.Drawing.Point(517, 9);
            this.btnWrong.Name = "btnWrong";
            this.btnWrong.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.btnWrong.Size = new System.Drawing.Size(84, 36);
            this.btnWrong.TabIndex = 32;
            this.btnWrong.Text = "标记错题";
            this.btnWrong.UseVisualStyleBackColor = true;
            this.btnWrong.Visible = false;
            // 
            // questionList
            // 
            this.questionList.AutoScroll = true;
            this.questionList.BackColor = System.Drawing.Color.FromArgb(231, 242, 251);
            this.questionList.Location = new System.Drawing.Point(23, 52);
            this.questionList.Name = "questionList";
            this.questionList.QuestionCount = 0;
            this.questionList.SelectedIndex = 0;
            this.questionList.Size = new System.Drawing.Size(850, 160);
            this.questionList.TabIndex = 33;
            // 
            // cbAutoNext
            // 
            this.cbAutoNext.AutoSize = true;
            this.cbAutoNext.Checked = true;
            this.cbAutoNext.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbAutoNext.Location = new System.Drawing.Point(607, 10);
            this.cbAutoNext.Name = "cbAutoNext";
            this.cbAutoNext.Size = new System.Drawing.Size(144, 16);
            this.cbAutoNext.TabIndex = 26;
            this.cbAutoNext.TabStop = false;
            this.cbAutoNext.Text = "答对后自动进入下一题";
            this.cbAutoNext.UseVisualStyleBackColor = true;
            this.cbAutoNext.Enter += new System.EventHandler(this.button4_Enter);
            // 
            // pictureBox3
            // 
            this.pictureBox3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox3.Image = MainForm.Properties.Resources.close;
            this.pictureBox3.Location = new System.Drawing.Point(868, 0);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(34, 39);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox3.TabIndex = 14;
            this.pictureBox3.TabStop = false;
            this.pictureBox3.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pictureBox3_MouseClick);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.FromArgb(58, 160, 230);
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(960, 40);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseDown);
            // 
            // ucPanel2
            // 
            this.ucPanel2.BackColor = System.Drawing.Color.Transparent;
            this.ucPanel2.BGColor = System.Drawing.Color.White;
            this.ucPanel2.Controls.Add(this.ucPanel3);
            this.ucPanel2.Controls.Add(this.pictureBox4);
            this.ucPanel2.Controls.Add(this.lblRightP);
            this.ucPanel2.Controls.Add(this.label6);
            this.ucPanel2.Controls.Add(this.lblWrongNum);
            this.ucPanel2.Controls.Add(this.lblRC);
            this.ucPanel2.Controls.Add(this.lblRightNum);
            this.ucPanel2.Controls.Add(this.label5);
            this.ucPanel2.Controls.Add(this.label4);
            this.ucPanel2.Controls.Add(this.ucRateStar1);
            this.ucPanel2.Controls.Add(this.label2);
            this.ucPanel2.Controls.Add(this.lblRightOption);
            this.ucPanel2.Controls.Add(this.lblInfo);
            this.ucPanel2.Controls.Add(this.lblResult);
            this.ucPanel2.Location = new System.Drawing.Point(23, 350);
            this.ucPanel2.Name = "ucPanel2";
            this.ucPanel2.Size = new System.Drawing.Size(862, 140);
            this.ucPanel2.TabIndex = 27;
            // 
            // ucPanel3
            // 
            this.ucPanel3.BackColor = System.Drawing.Color.Transparent;
            this.ucPanel3.BGColor = System.Drawing.Color.FromArgb(214, 247, 214);
            this.ucPanel3.Controls.Add(this.panel2);
            this.ucPanel3.Controls.Add(this.txtExplain);
            this.ucPanel3.Location = new System.Drawing.Point(0, 55);
            this.ucPanel3.Name = "ucPanel3";
            this.ucPanel3.Size = new System.Drawing.Size(862, 85);
            this.ucPanel3.TabIndex = 31;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(214, 247, 214);
            this.panel2.Location = new System.Drawing.Point(1, 0);
            this.panel2.Name = "panel2";
            this.panel2.Padding = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.panel2.Size = new System.Drawing.Size(860, 12);
            this.panel2.TabIndex = 27;
            // 
            // txtExplain
            // 
            this.txtExplain.Font = new System.Drawing.Font("宋体", 12F);
            this.txtExplain.LineDistance = 3;
            this.txtExplain.Location = new System.Drawing.Point(28, 15);
            this.txtExplain.MaximumSize = new System.Drawing.Size(800, 0);
            this.txtExplain.Name = "txtExplain";
            this.txtExplain.Size = new System.Drawing.Size(800, 66);
            this.txtExplain.TabIndex = 26;
            this.txtExplain.Text = "题问题问题问题问题问题问题问题问题问题问题问题问题问题问题问题问题问题问题问题问题问题问题问题问题问题问题问题问题问题问题问题问题问题问题问题问题问题问题问题问题问题问题问题问题问题问题问题问题问题问题问题问题问题问题问题问题";
            // 
            // pictureBox4
            // 
            this.pictureBox4.Image = MainForm.Properties.Resources.heart;
            this.pictureBox4.Location = new System.Drawing.Point(818, 10);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(32, 32);
            this.pictureBox4.TabIndex = 30;
            this.pictureBox4.TabStop = false;
            // 
            // lblRightP
            // 
            this.lblRightP.AutoSize = true;
            this.lblRightP.BackColor = System.Drawing.Color.White;
            this.lblRightP.Font = new System.Drawing.Font("宋体", 10F);
            this.lblRightP.ForeColor = System.Drawing.Color.FromArgb(178, 138, 0);
            this.lblRightP.Location = new System.Drawing.Point(519, 32);
            this.lblRightP.Name = "lblRightP";
            this.lblRightP.Size = new System.Drawing.Size(35, 14);
            this.lblRightP.TabIndex = 29;
            this.lblRightP.Text = "100%";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.White;
            this.label6.Font = new System.Drawing.Font("宋体", 10F);
            this.label6.Location = new System.Drawing.Point(440, 32);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(77, 14);
            this.label6.TabIndex = 27;
            this.label6.Text = "次，正确率";
            // 
            // lblWrongNum
            // 
            this.lblWrongNum.AutoSize = true;
            this.lblWrongNum.BackColor = System.Drawing.Color.White;
            this.lblWrongNum.Font = new System.Drawing.Font("宋体", 10F);
            this.lblWrongNum.ForeColor = System.Drawing.Color.FromArgb(178, 138, 0);
            this.lblWrongNum.Location = new System.Drawing.Point(419, 32);
            this.lblWrongNum.Name = "lblWrongNum";
            this.lblWrongNum.Size = new System.Drawing.Size(21, 14);
            this.lblWrongNum.TabIndex = 26;
            this.lblWrongNum.Text = "99";
            // 
            // lblRC
            // 
            this.lblRC.AutoSize = true;
            this.lblRC.BackColor = System.Drawing.Color.White;
            this.lblRC.Font = new System.Drawing.Font("宋体", 10F);
            this.lblRC.Location = new System.Drawing.Point(356, 32);
            this.lblRC.Name = "lblRC";
            this.lblRC.Size = new System.Drawing.Size(63, 14);
            this.lblRC.TabIndex = 24;
            this.lblRC.Text = "次，做错";
            // 
            // lblRightNum
            // 
            this.lblRightNum.AutoSize = true;
            this.lblRightNum.BackColor = System.Drawing.Color.White;
            this.lblRightNum.Font = new System.Drawing.Font("宋体", 10F);
            this.lblRightNum.ForeColor = System.Drawing.Color.FromArgb(178, 138, 0);
            this.lblRightNum.Location = new System.Drawing.Point(335, 32);
            this.lblRightNum.Name = "lblRightNum";
            this.lblRightNum.Size = new System.Drawing.Size(21, 14);
            this.lblRightNum.TabIndex = 23;
            this.lblRightNum.Text = "99";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.White;
            this.label5.Font = new System.Drawing.Font("宋体", 10F);
            this.label5.Location = new System.Drawing.Point(300, 32);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(35, 14);
            this.label5.TabIndex = 22;
            this.label5.Text = "做对";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.White;
            this.label4.Font = new System.Drawing.Font("宋体", 10F);
            this.label4.Location = new System.Drawing.Point(245, 32);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(49, 14);
            this.label4.TabIndex = 21;
            this.label4.Text = "统计：";
            // 
            // ucRateStar1
            // 
            this.ucRateStar1.Location = new System.Drawing.Point(76, 28);
            this.ucRateStar1.Name = "ucRateStar1";
            this.ucRateStar1.RateValue = 0;
            this.ucRateStar1.Size = new System.Drawing.Size(100, 19);
            this.ucRateStar1.TabIndex = 20;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.White;
            this.label2.Font = new System.Drawing.Font("宋体", 10F);
            this.label2.Location = new System.Drawing.Point(28, 32);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(42, 14);
            this.label2.TabIndex = 19;
            this.label2.Text = "难度:";
            // 
            // lblRightOption
            // 
            this.lblRightOption.AutoSize = true;
            this.lblRightOption.BackColor = System.Drawing.Color.White;
            this.lblRightOption.Font = new System.Drawing.Font("宋体", 10F);
            this.lblRightOption.ForeColor = System.Drawing.Color.FromArgb(39, 176, 39);
            this.lblRightOption.Location = new System.Drawing.Point(165, 10);
            this.lblRightOption.Name = "lblRightOption";
            this.lblRightOption.Size = new System.Drawing.Size(14, 14);
            this.lblRightOption.TabIndex = 18;
            this.lblRightOption.Text = "B";
            // 
            // lblInfo
            // 
            this.lblInfo.AutoSize = true;
            this.lblInfo.BackColor = System.Drawing.Color.White;
            this.lblInfo.Font = new System.Drawing.Font("宋体", 10F);
            this.lblInfo.ForeColor = System.Drawing.Color.FromArgb(116, 116, 116);
            this.lblInfo.Location = new System.Drawing.Point(99, 10);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(70, 14);
            this.lblInfo.TabIndex = 17;
            this.lblInfo.Text = "正确答案:";
            // 
            // lblResult
            // 
            this.lblResult.AutoSize = true;
            this.lblResult.BackColor = System.Drawing.Color.White;
            this.lblResult.Font = new System.Drawing.Font("宋体", 12F);
            this.lblResult.Location = new System.Drawing.Point(25, 8);
            this.lblResult.Name = "lblResult";
            this.lblResult.Size = new System.Drawing.Size(72, 16);
            this.lblResult.TabIndex = 16;
            this.lblResult.Text = "详解模式";
            // 
            // ucPanel1
            // 
            this.ucPanel1.BackColor = System.Drawing.Color.Transparent;
            this.ucPanel1.BGColor = System.Drawing.Color.White;
            this.ucPanel1.Controls.Add(this.label3);
            this.ucPanel1.Controls.Add(this.picRightD);
            this.ucPanel1.Controls.Add(this.picRightC);
            this.ucPanel1.Controls.Add(this.picRightB);
            this.ucPanel1.Controls.Add(this.picRightA);
            this.ucPanel1.Controls.Add(this.button4);
            this.ucPanel1.Controls.Add(this.question);
            this.ucPanel1.Controls.Add(this.lblAnswerD);
            this.ucPanel1.Controls.Add(this.qued);
            this.ucPanel1.Controls.Add(this.lblAnswerC);
            this.ucPanel1.Controls.Add(this.quec);
            this.ucPanel1.Controls.Add(this.axShockwaveFlash1);
            this.ucPanel1.Controls.Add(this.lblAnswerB);
            this.ucPanel1.Controls.Add(this.pictureBox2);
            this.ucPanel1.Controls.Add(this.queb);
            this.ucPanel1.Controls.Add(this.quea);
            this.ucPanel1.Controls.Add(this.lblAnswerA);
            this.ucPanel1.Location = new System.Drawing.Point(23, 60);
            this.ucPanel1.Name = "ucPanel1";
            this.ucPanel1.Size = new System.Drawing.Size(862, 280);
            this.ucPanel1.TabIndex = 21;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(640, 192);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(113, 12);
            this.label3.TabIndex = 31;
            this.label3.TabStop = true;
            this.label3.Text = "点击图片可查看大图";
            this.label3.Click += new System.EventHandler(this.pictureBox2_Click);
            // 
            // picRightD
            // 
            this.picRightD.Image = MainForm.Properties.Resources.wrong;
            this.picRightD.Location = new System.Drawing.Point(10, 205);
            this.picRightD.Name = "picRightD";
            this.picRightD.Size = new System.Drawing.Size(28, 19);
            this.picRightD.TabIndex = 30;
            this.picRightD.TabStop = false;
            // 
            // picRightC
            // 
            this.picRightC.Image = MainForm.Properties.Resources.right;
            this.picRightC.Location = new System.Drawing.Point(10, 170);
            this.picRightC.Name = "picRightC";
            this.picRightC.Size = new System.Drawing.Size(28, 19);
            this.picRightC.TabIndex = 29;
            this.picRightC.TabStop = false;
            // 
            // picRightB
            // 
            this.picRightB.Image = MainForm.Properties.Resources.wrong;
            this.picRightB.Location = new System.Drawing.Point(10, 135);
            this.picRightB.Name = "picRightB";
            this.picRightB.Size = new System.Drawing.Size(28, 19);
            this.picRightB.TabIndex = 28;
            this.picRightB.TabStop = false;
            // 
            // picRightA
            // 
            this.picRightA.Image = MainForm.Properties.Resources.right;
            this.picRightA.Location = new System.Drawing.Point(10, 100);
            this.picRightA.Name = "picRightA";
            this.picRightA.Size = new System.Drawing.Size(28, 19);
            this.picRightA.TabIndex = 27;
            this.picRightA.TabStop = false;
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(65, 235);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(93, 35);
            this.button4.TabIndex = 26;
            this.button4.TabStop = false;
            this.button4.Text = "确定";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            this.button4.Enter += new System.EventHandler(this.button4_Enter);
            // 
            // question
            // 
            this.question.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.question.LineDistance = 3;
            this.question.Location = new System.Drawing.Point(25, 10);
            this.question.MaximumSize = new System.Drawing.Size(500, 0);
            this.question.Name = "question";
            this.question.Size = new System.Drawing.Size(500, 88);
            this.question.TabIndex = 25;
            this.question.Text = "题问题问题问题问题问题问题问题问题问题问题问题问题问题问题问题问题问题问题问题问题问题问题问题问题问题问题问题问题问题问题问题问题问题问题问题问题问题问题问题问题问题问题问题问题问题问题问题问题问题问题问题问题问题问题问题问题";
            // 
            // lblAnswerD
            // 
            this.lblAnswerD.AutoSize = true;
            this.lblAnswerD.BackColor = System.Drawing.Color.White;
            this.lblAnswerD.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblAnswerD.Font = new System.Drawing.Font("宋体", 13F);
            this.lblAnswerD.Location = new System.Drawing.Point(67, 205);
            this.lblAnswerD.Name = "lblAnswerD";
            this.lblAnswerD.Size = new System.Drawing.Size(71, 18);
            this.lblAnswerD.TabIndex = 19;
            this.lblAnswerD.Text = "answerD";
            this.lblAnswerD.Click += new System.EventHandler(this.AnswerClick);
            // 
            // qued
            // 
            this.qued.AutoSize = true;
            this.qued.BackColor = System.Drawing.Color.White;
            this.qued.Cursor = System.Windows.Forms.Cursors.Hand;
            this.qued.Font = new System.Drawing.Font("宋体", 13F);
            this.qued.Location = new System.Drawing.Point(45, 209);
            this.qued.Name = "qued";
            this.qued.Size = new System.Drawing.Size(15, 14);
            this.qued.TabIndex = 19;
            this.qued.UseVisualStyleBackColor = false;
            this.qued.CheckedChanged += new System.EventHandler(this.DanXuan);
            // 
            // lblAnswerC
            // 
            this.lblAnswerC.AutoSize = true;
            this.lblAnswerC.BackColor = System.Drawing.Color.White;
            this.lblAnswerC.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblAnswerC.Font = new System.Drawing.Font("宋体", 13F);
            this.lblAnswerC.Location = new System.Drawing.Point(67, 170);
            this.lblAnswerC.Name = "lblAnswerC";
            this.lblAnswerC.Size = new System.Drawing.Size(71, 18);
            this.lblAnswerC.TabIndex = 18;
            this.lblAnswerC.Text = "answerC";
            this.lblAnswerC.Click += new System.EventHandler(this.AnswerClick);
            // 
            // quec
            // 
            this.quec.AutoSize = true;
            this.quec.BackColor = System.Drawing.Color.White;
            this.quec.Cursor = System.Windows.Forms.Cursors.Hand;
            this.quec.Font = new System.Drawing.Font("宋体", 13F);
            this.quec.Location = new System.Drawing.Point(45, 174);
            this.quec.Name = "quec";
            this.quec.Size = new System.Drawing.Size(15, 14);
            this.quec.TabIndex = 18;
            this.quec.UseVisualStyleBackColor = false;
            this.quec.CheckedChanged += new System.EventHandler(this.DanXuan);
            // 
            // axShockwaveFlash1
            // 
            this.axShockwaveFlash1.Enabled = true;
            this.axShockwaveFlash1.Location = new System.Drawing.Point(525, 2);
            this.axShockwaveFlash1.Name = "axShockwaveFlash1";
            this.axShockwaveFlash1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axShockwaveFlash1.OcxState")));
            this.axShockwaveFlash1.Size = new System.Drawing.Size(330, 195);
            this.axShockwaveFlash1.TabIndex = 20;
            // 
            // lblAnswerB
            // 
            this.lblAnswerB.AutoSize = true;
            this.lblAnswerB.BackColor = System.Drawing.Color.White;
            this.lblAnswerB.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblAnswerB.Font = new System.Drawing.Font("宋体", 13F);
            this.lblAnswerB.Location = new System.Drawing.Point(67, 135);
            this.lblAnswerB.Name = "lblAnswerB";
            this.lblAnswerB.Size = new System.Drawing.Size(71, 18);
            this.lblAnswerB.TabIndex = 17;
            this.lblAnswerB.Text = "answerB";
            this.lblAnswerB.Click += new System.EventHandler(this.AnswerClick);
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = System.Drawing.Color.White;
            this.pictureBox2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pictureBox2.Location = new System.Drawing.Point(526, 8);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(330, 175);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox2.TabIndex = 13;
            this.pictureBox2.TabStop = false;
            this.pictureBox2.Click += new System.EventHandler(this.pictureBox2_Click);
            // 
            // queb
            // 
            this.queb.AutoSize = true;
            this.queb.BackColor = System.Drawing.Color.White;
            this.queb.Cursor = System.Windows.Forms.Cursors.Hand;
            this.queb.Font = new System.Drawing.Font("宋体", 13F);
            this.queb.Location = new System.Drawing.Point(45, 139);
            this.queb.Name = "queb";
            this.queb.Size = new System.Drawing.Size(15, 14);
            this.queb.TabIndex = 17;
            this.queb.UseVisualStyleBackColor = false;
            this.queb.CheckedChanged += new System.EventHandler(this.DanXuan);
            // 
            // quea
            // 
            this.quea.AutoSize = true;
            this.quea.BackColor = System.Drawing.Color.White;
            this.quea.Cursor = System.Windows.Forms.Cursors.Hand;
            this.quea.Font = new System.Drawing.Font("宋体", 13F);
            this.quea.Location = new System.Drawing.Point(45, 104);
            this.quea.Name = "quea";
            this.quea.Size = new System.Drawing.Size(15, 14);
            this.quea.TabIndex = 16;
            this.quea.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.quea.UseVisualStyleBackColor = false;
            this.quea.CheckedChanged += new System.EventHandler(this.DanXuan);
            // 
            // lblAnswerA
            // 
            this.lblAnswerA.AutoSize = true;
            this.lblAnswerA.BackColor = System.Drawing.Color.White;
            this.lblAnswerA.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblAnswerA.Font = new System.Drawing.Font("宋体", 13F);
            this.lblAnswerA.Location = new System.Drawing.Point(67, 100);
            this.lblAnswerA.Name = "lblAnswerA";
            this.lblAnswerA.Size = new System.Drawing.Size(71, 18);
            this.lblAnswerA.TabIndex = 16;
            this.lblAnswerA.Text = "answerA";
            this.lblAnswerA.Click += new System.EventHandler(this.AnswerClick);
            // 
            // KaoTi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(243, 249, 252);
            this.ClientSize = new System.Drawing.Size(902, 641);
            this.Controls.Add(this.pictureBox3);
            this.Controls.Add(this.titlelabel);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.panel1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "KaoTi";
            this.ShowInTaskbar = false;
            this.Text = "KaoTi";
            this.Activated += new System.EventHandler(this.KaoTi_Activated);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.KaoTi_FormClosed);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KaoTi_KeyDown);
            this.panel1.ResumeLayout(false);
            this.panelResult.ResumeLayout(false);
            this.panelResult.PerformLayout();
            this.panelButton.ResumeLayout(false);
            this.panelButton.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ucPanel2.ResumeLayout(false);
            this.ucPanel2.PerformLayout();
            this.ucPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            this.ucPanel1.ResumeLayout(false);
            this.ucPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picRightD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picRightC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picRightB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picRightA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.axShockwaveFlash1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label titlelabel;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panelButton;
        private System.Windows.Forms.CheckBox cbShowGIF;
        private System.Windows.Forms.Button btnWrong;
        private datika.QuestionList questionList;
        private System.Windows.Forms.CheckBox cbAutoNext;
        private MainForm.ucControls.ucPanel ucPanel2;
        private MainForm.ucControls.ucPanel ucPanel3;
        private MainForm.ucControls.ucLabel txtExplain;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.Label lblRightP;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label lblWrongNum;
        private System.Windows.Forms.Label lblRC;
        private System.Windows.Forms.Label lblRightNum;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private MainForm.ucControls.ucRateStar ucRateStar1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblRightOption;
        private System.Windows.Forms.Label lblInfo;
        private System.Windows.Forms.Label lblResult;
        private MainForm.ucControls.ucPanel ucPanel1;
        private System.Windows.Forms.PictureBox picRightD;
        private System.Windows.Forms.PictureBox picRightC;
        private System.Windows.Forms.PictureBox picRightB;
        private System.Windows.Forms.PictureBox picRightA;
        private System.Windows.Forms.Button button4;
        private MainForm.ucControls.ucLabel question;
        private System.Windows.Forms.Label lblAnswerD;
        private System.Windows.Forms.CheckBox qued;
        private System.Windows.Forms.Label lblAnswerC;
        private System.Windows.Forms.CheckBox quec;
        private AxShockwaveFlashObjects.AxShockwaveFlash axShockwaveFlash1;
        private System.Windows.Forms.Label lblAnswerB;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.CheckBox queb;
        private System.Windows.Forms.CheckBox quea;
        private System.Windows.Forms.Label lblAnswerA;
        private System.Windows.Forms.Button button6;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.LinkLabel label3;
        private System.Windows.Forms.Panel panelResult;
        private System.Windows.Forms.Label lblPersent;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label lblWrong;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label lblRight;
        private System.Windows.Forms.Label label31;
        private ZedGraph.ZedGraphControl zedGraphControl1;
    }
}
