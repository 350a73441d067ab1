namespace Client.Driver
{
    partial class Config
    {
        private System.ComponentModel.IContainer components = null;

        #region Windows Form 디자이너에서 생성한 코드

        private void InitializeComponent()
        {
            this.group1 = new System.Windows.Forms.GroupBox();
            this.btnDown = new System.Windows.Forms.Label();
            this.btnUp = new System.Windows.Forms.Label();
            this.btnRight = new System.Windows.Forms.Label();
            this.btnLeft = new System.Windows.Forms.Label();
            this.hideList = new System.Windows.Forms.ListBox();
            this.viewList = new System.Windows.Forms.ListBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.btnReg = new PulseButton.PulseButton();
            this.group1.SuspendLayout();
            this.SuspendLayout();
            // 
            // group1
            // 
            this.group1.Controls.Add(this.btnDown);
            this.group1.Controls.Add(this.btnUp);
            this.group1.Controls.Add(this.btnRight);
            this.group1.Controls.Add(this.btnLeft);
            this.group1.Controls.Add(this.hideList);
            this.group1.Controls.Add(this.viewList);
            this.group1.Controls.Add(this.label1);
            this.group1.Controls.Add(this.label2);
            this.group1.ForeColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.group1.Location = new System.Drawing.Point(13, 6);
            this.group1.Name = "group1";
            this.group1.Size = new System.Drawing.Size(297, 284);
            this.group1.TabIndex = 1;
            this.group1.TabStop = false;
            this.group1.Text = "컬럼설정";
            // 
            // btnDown
            // 
            this.btnDown.BackColor = System.Drawing.SystemColors.Info;
            this.btnDown.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btnDown.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDown.ForeColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.btnDown.Location = new System.Drawing.Point(70, 258);
            this.btnDown.Name = "btnDown";
            this.btnDown.Size = new System.Drawing.Size(20, 20);
            this.btnDown.TabIndex = 297;
            this.btnDown.Text = "▼";
            this.btnDown.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnDown.Click += new System.EventHandler(this.btnDown_Click);
            // 
            // btnUp
            // 
            this.btnUp.BackColor = System.Drawing.SystemColors.Info;
            this.btnUp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btnUp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnUp.ForeColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.btnUp.Location = new System.Drawing.Point(44, 258);
            this.btnUp.Name = "btnUp";
            this.btnUp.Size = new System.Drawing.Size(20, 20);
            this.btnUp.TabIndex = 295;
            this.btnUp.Text = "▲";
            this.btnUp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnUp.Click += new System.EventHandler(this.btnUp_Click);
            // 
            // btnRight
            // 
            this.btnRight.BackColor = System.Drawing.SystemColors.Info;
            this.btnRight.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btnRight.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRight.ForeColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.btnRight.Location = new System.Drawing.Point(139, 140);
            this.btnRight.Name = "btnRight";
            this.btnRight.Size = new System.Drawing.Size(20, 20);
            this.btnRight.TabIndex = 296;
            this.btnRight.Text = "▶";
            this.btnRight.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnRight.Click += new System.EventHandler(this.btnRight_Click);
            // 
            // btnLeft
            // 
            this.btnLeft.BackColor = System.Drawing.SystemColors.Info;
            this.btnLeft.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btnLeft.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnLeft.ForeColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.btnLeft.Location = new System.Drawing.Point(139, 111);
            this.btnLeft.Name = "btnLeft";
            this.btnLeft.Size = new System.Drawing.Size(20, 20);
            this.btnLeft.TabIndex = 295;
            this.btnLeft.Text = "◀";
            this.btnLeft.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnLeft.Click += new System.EventHandler(this.btnLeft_Click);
            // 
            // hideList
            // 
            this.hideList.FormattingEnabled = true;
            this.hideList.ItemHeight = 12;
            this.hideList.Location = new System.Drawing.Point(171, 35);
            this.hideList.Name = "hideList";
            this.hideList.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.hideList.Size = new System.Drawing.Size(120, 220);
            this.hideList.TabIndex = 19;
            // 
            // viewList
            // 
            this.viewList.FormattingEnabled = true;
            this.viewList.ItemHeight = 12;
            this.viewList.Location = new System.Drawing.Point(6, 35);
            this.viewList.Name = "viewList";
            this.viewList.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.viewList.Size = new System.Drawing.Size(120, 220);
            this.viewList.TabIndex = 18;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.ForestGreen;
            this.label1.Location = new System.Drawing.Point(202, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 17;
            this.label1.Text = "*숨김필드*";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.ForestGreen;
            this.label2.Location = new System.Drawing.Point(34, 17);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 16;
            this.label2.Text = "*보임필드*";
            // 
            // btnReg
            // 
            this.btnReg.ButtonColorBottom = System.Drawing.Color.LightSkyBlue;
            this.btnReg.ButtonColorTop = System.Drawing.Color.DodgerBlue;
            this.btnReg.CornerRadius = 3;
            this.btnReg.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnReg.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.btnReg.Location = new System.Drawing.Point(229, 296);
            this.btnReg.Name = "btnReg";
            this.btnReg.PulseSpeed = 1000F;
            this.btnReg.PulseWidth = 1;
            this.btnReg.ShapeType = PulseButton.PulseButton.Shape.Rectangle;
            this.btnReg.Size = new System.Drawing.Size(75, 22);
            this.btnReg.TabIndex = 17;
            this.btnReg.Text = "설정저장";
            this.btnReg.UseVisualStyleBackColor = true;
            this.btnReg.Click += new System.EventHandler(this.btnReg_Click);
            // 
            // Config
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.ClientSize = new System.Drawing.Size(324, 325);
            this.Controls.Add(this.btnReg);
            this.Controls.Add(this.group1);
            this.DoubleBuffered = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Config";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "설정";
            this.group1.ResumeLayout(false);
            this.group1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox group1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ListBox hideList;
        private System.Windows.Forms.ListBox viewList;
        private System.Windows.Forms.Label btnLeft;
        private System.Windows.Forms.Label btnUp;
        private System.Windows.Forms.Label btnDown;
        private System.Windows.Forms.Label btnRight;
        private PulseButton.PulseButton btnReg;
    }
}
