namespace MainForm.ucControls
{
    partial class ucLeaderBoardItems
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

        private void InitializeComponent()
        {
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.ucLeaderBoardItem10 = new MainForm.ucControls.ucLeaderBoardItem();
            this.ucLeaderBoardItem9 = new MainForm.ucControls.ucLeaderBoardItem();
            this.ucLeaderBoardItem8 = new MainForm.ucControls.ucLeaderBoardItem();
            this.ucLeaderBoardItem7 = new MainForm.ucControls.ucLeaderBoardItem();
            this.ucLeaderBoardItem6 = new MainForm.ucControls.ucLeaderBoardItem();
            this.ucLeaderBoardItem5 = new MainForm.ucControls.ucLeaderBoardItem();
            this.ucLeaderBoardItem4 = new MainForm.ucControls.ucLeaderBoardItem();
            this.ucLeaderBoardItem3 = new MainForm.ucControls.ucLeaderBoardItem();
            this.ucLeaderBoardItem2 = new MainForm.ucControls.ucLeaderBoardItem();
            this.ucLeaderBoardItem1 = new MainForm.ucControls.ucLeaderBoardItem();
            this.SuspendLayout();
            // 
            // label4
            // 
            this.label4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label4.Font = new System.Drawing.Font("宋体", 12F);
            this.label4.Location = new System.Drawing.Point(347, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(119, 26);
            this.label4.TabIndex = 76;
            this.label4.Text = "使用时间";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label3
            // 
            this.label3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label3.Font = new System.Drawing.Font("宋体", 12F);
            this.label3.Location = new System.Drawing.Point(272, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(76, 26);
            this.label3.TabIndex = 75;
            this.label3.Text = "分数";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            this.label2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label2.Font = new System.Drawing.Font("宋体", 12F);
            this.label2.Location = new System.Drawing.Point(65, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(208, 26);
            this.label2.TabIndex = 74;
            this.label2.Text = "用户昵称";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label1.Font = new System.Drawing.Font("宋体", 12F);
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(66, 26);
            this.label1.TabIndex = 73;
            this.label1.Text = "排名";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ucLeaderBoardItem10
            // 
            this.ucLeaderBoardItem10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ucLeaderBoardItem10.Index = "10";
            this.ucLeaderBoardItem10.Location = new System.Drawing.Point(0, 365);
            this.ucLeaderBoardItem10.Name = "ucLeaderBoardItem10";
            this.ucLeaderBoardItem10.Size = new System.Drawing.Size(466, 39);
            this.ucLeaderBoardItem10.TabIndex = 72;
            // 
            // ucLeaderBoardItem9
            // 
            this.ucLeaderBoardItem9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ucLeaderBoardItem9.Index = "9";
            this.ucLeaderBoardItem9.Location = new System.Drawing.Point(0, 327);
            this.ucLeaderBoardItem9.Name = "ucLeaderBoardItem9";
            this.ucLeaderBoardItem9.Size = new System.Drawing.Size(466, 39);
            this.ucLeaderBoardItem9.TabIndex = 71;
            // 
            // ucLeaderBoardItem8
            // 
            this.ucLeaderBoardItem8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ucLeaderBoardItem8.Index = "8";
            this.ucLeaderBoardItem8.Location = new System.Drawing.Point(0, 289);
            this.ucLeaderBoardItem8.Name = "ucLeaderBoardItem8";
            this.ucLeaderBoardItem8.Size = new System.Drawing.Size(466, 39);
            this.ucLeaderBoardItem8.TabIndex = 70;
            // 
            // ucLeaderBoardItem7
            // 
            this.ucLeaderBoardItem7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ucLeaderBoardItem7.Index = "7";
            this.ucLeaderBoardItem7.Location = new System.Drawing.Point(0, 251);
            this.ucLeaderBoardItem7.Name = "ucLeaderBoardItem7";
            this.ucLeaderBoardItem7.Size = new System.Drawing.Size(466, 39);
            this.ucLeaderBoardItem7.TabIndex = 69;
            // 
            // ucLeaderBoardItem6
            // 
            this.ucLeaderBoardItem6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ucLeaderBoardItem6.Index = "6";
            this.ucLeaderBoardItem6.Location = new System.Drawing.Point(0, 213);
            this.ucLeaderBoardItem6.Name = "ucLeaderBoardItem6";
            this.ucLeaderBoardItem6.Size = new System.Drawing.Size(466, 39);
            this.ucLeaderBoardItem6.TabIndex = 68;
            // 
            // ucLeaderBoardItem5
            // 
            this.ucLeaderBoardItem5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ucLeaderBoardItem5.Index = "5";
            this.ucLeaderBoardItem5.Location = new System.Drawing.Point(0, 175);
            this.ucLeaderBoardItem5.Name = "ucLeaderBoardItem5";
            this.ucLeaderBoardItem5.Size = new System.Drawing.Size(466, 39);
            this.ucLeaderBoardItem5.TabIndex = 67;
            // 
            // ucLeaderBoardItem4
            // 
            this.ucLeaderBoardItem4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ucLeaderBoardItem4.Index = "4";
            this.ucLeaderBoardItem4.Location = new System.Drawing.Point(0, 137);
            this.ucLeaderBoardItem4.Name = "ucLeaderBoardItem4";
            this.ucLeaderBoardItem4.Size = new System.Drawing.Size(466, 39);
            this.ucLeaderBoardItem4.TabIndex = 66;
            // 
            // ucLeaderBoardItem3
            // 
            this.ucLeaderBoardItem3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ucLeaderBoardItem3.Index = "3";
            this.ucLeaderBoardItem3.Location = new System.Drawing.Point(0, 99);
            this.ucLeaderBoardItem3.Name = "ucLeaderBoardItem3";
            this.ucLeaderBoardItem3.Size = new System.Drawing.Size(466, 39);
            this.ucLeaderBoardItem3.TabIndex = 65;
            // 
            // ucLeaderBoardItem2
            // 
            this.ucLeaderBoardItem2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ucLeaderBoardItem2.Index = "2";
            this.ucLeaderBoardItem2.Location = new System.Drawing.Point(0, 61);
            this.ucLeaderBoardItem2.Name = "ucLeaderBoardItem2";
            this.ucLeaderBoardItem2.Size = new System.Drawing.Size(466, 39);
            this.ucLeaderBoardItem2.TabIndex = 64;
            // 
            // ucLeaderBoardItem1
            // 
            this.ucLeaderBoardItem1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ucLeaderBoardItem1.Index = "1";
            this.ucLeaderBoardItem1.Location = new System.Drawing.Point(0, 25);
            this.ucLeaderBoardItem1.Name = "ucLeaderBoardItem1";
            this.ucLeaderBoardItem1.Size = new System.Drawing.Size(466, 39);
            this.ucLeaderBoardItem1.TabIndex = 63;
            // 
            // ucLeaderBoardItems
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.ucLeaderBoardItem10);
            this.Controls.Add(this.ucLeaderBoardItem9);
            this.Controls.Add(this.ucLeaderBoardItem8);
            this.Controls.Add(this.ucLeaderBoardItem7);
            this.Controls.Add(this.ucLeaderBoardItem6);
            this.Controls.Add(this.ucLeaderBoardItem5);
            this.Controls.Add(this.ucLeaderBoardItem4);
            this.Controls.Add(this.ucLeaderBoardItem3);
            this.Controls.Add(this.ucLeaderBoardItem2);
            this.Controls.Add(this.ucLeaderBoardItem1);
            this.Name = "ucLeaderBoardItems";
            this.Size = new System.Drawing.Size(466, 404);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private ucLeaderBoardItem ucLeaderBoardItem10;
        private ucLeaderBoardItem ucLeaderBoardItem9;
        private ucLeaderBoardItem ucLeaderBoardItem8;
        private ucLeaderBoardItem ucLeaderBoardItem7;
        private ucLeaderBoardItem ucLeaderBoardItem6;
        private ucLeaderBoardItem ucLeaderBoardItem5;
        private ucLeaderBoardItem ucLeaderBoardItem4;
        private ucLeaderBoardItem ucLeaderBoardItem3;
        private ucLeaderBoardItem ucLeaderBoardItem2;
        private ucLeaderBoardItem ucLeaderBoardItem1;
    }
}
