namespace Client.Driver
{
    partial class DriverCashBulk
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
            this.btnFail = new PulseButton.PulseButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.payWhy = new System.Windows.Forms.ComboBox();
            this.payCash = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.btnReg = new PulseButton.PulseButton();
            this.memo = new System.Windows.Forms.TextBox();
            this.saveFile = new System.Windows.Forms.SaveFileDialog();
            this.chkAll = new System.Windows.Forms.CheckBox();
            this.branchId = new System.Windows.Forms.ComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.headId = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.chkDrBranchYN = new System.Windows.Forms.CheckBox();
            this.label6 = new System.Windows.Forms.Label();
            this.payType = new System.Windows.Forms.ComboBox();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnFail
            // 
            this.btnFail.ButtonColorBottom = System.Drawing.Color.LightSkyBlue;
            this.btnFail.ButtonColorTop = System.Drawing.Color.DodgerBlue;
            this.btnFail.CornerRadius = 3;
            this.btnFail.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnFail.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.btnFail.Location = new System.Drawing.Point(9, 177);
            this.btnFail.Name = "btnFail";
            this.btnFail.PulseSpeed = 1000F;
            this.btnFail.PulseWidth = 1;
            this.btnFail.ShapeType = PulseButton.PulseButton.Shape.Rectangle;
            this.btnFail.Size = new System.Drawing.Size(75, 22);
            this.btnFail.TabIndex = 26;
            this.btnFail.Text = "실패파일";
            this.btnFail.UseVisualStyleBackColor = true;
            this.btnFail.Visible = false;
            this.btnFail.Click += new System.EventHandler(this.btnFail_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.ForeColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.groupBox1.Location = new System.Drawing.Point(7, 5);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(396, 72);
            this.groupBox1.TabIndex = 25;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "등록 시 주의사항!!!!";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label1.Location = new System.Drawing.Point(4, 50);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(323, 12);
            this.label1.TabIndex = 27;
            this.label1.Text = "3. 캐쉬충전은 사용자의 지사캐쉬에서 차감되어 충전됩니다";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.ForeColor = System.Drawing.Color.Crimson;
            this.label10.Location = new System.Drawing.Point(4, 34);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(287, 12);
            this.label10.TabIndex = 26;
            this.label10.Text = "2. 차감 실패 시 \"실패파일\"사유를 확인하시면 됩니다";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label2.Location = new System.Drawing.Point(4, 17);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(391, 12);
            this.label2.TabIndex = 15;
            this.label2.Text = "1. 보험료차감 시 캐쉬가 부족하면, 기사상태는 \"일시정지\"로 변경됩니다";
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.Azure;
            this.label5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label5.Location = new System.Drawing.Point(190, 79);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(40, 21);
            this.label5.TabIndex = 356;
            this.label5.Text = "사유";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // payWhy
            // 
            this.payWhy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.payWhy.FormattingEnabled = true;
            this.payWhy.Location = new System.Drawing.Point(236, 80);
            this.payWhy.Name = "payWhy";
            this.payWhy.Size = new System.Drawing.Size(166, 20);
            this.payWhy.TabIndex = 355;
            this.payWhy.SelectionChangeCommitted += new System.EventHandler(this.payWhy_SelectionChangeCommitted);
            // 
            // payCash
            // 
            this.payCash.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.payCash.Location = new System.Drawing.Point(55, 128);
            this.payCash.Name = "payCash";
            this.payCash.Size = new System.Drawing.Size(130, 21);
            this.payCash.TabIndex = 357;
            this.payCash.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.payCash_KeyPress);
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Azure;
            this.label3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label3.Location = new System.Drawing.Point(9, 129);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(40, 21);
            this.label3.TabIndex = 358;
            this.label3.Text = "금액";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Azure;
            this.label4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label4.Location = new System.Drawing.Point(9, 153);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(40, 21);
            this.label4.TabIndex = 361;
            this.label4.Text = "메모";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnReg
            // 
            this.btnReg.ButtonColorBottom = System.Drawing.Color.YellowGreen;
            this.btnReg.ButtonColorTop = System.Drawing.Color.DarkGreen;
            this.btnReg.CornerRadius = 3;
            this.btnReg.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnReg.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.btnReg.Location = new System.Drawing.Point(328, 177);
            this.btnReg.Name = "btnReg";
            this.btnReg.PulseSpeed = 1000F;
            this.btnReg.PulseWidth = 1;
            this.btnReg.ShapeType = PulseButton.PulseButton.Shape.Rectangle;
            this.btnReg.Size = new System.Drawing.Size(75, 22);
            this.btnReg.TabIndex = 360;
            this.btnReg.Text = "적용";
            this.btnReg.UseVisualStyleBackColor = true;
            this.btnReg.Click += new System.EventHandler(this.btnReg_Click);
            // 
            // memo
            // 
            this.memo.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.memo.Location = new System.Drawing.Point(55, 153);
            this.memo.Name = "memo";
            this.memo.Size = new System.Drawing.Size(130, 21);
            this.memo.TabIndex = 359;
            // 
            // chkAll
            // 
            this.chkAll.AutoSize = true;
            this.chkAll.Enabled = false;
            this.chkAll.Location = new System.Drawing.Point(192, 131);
            this.chkAll.Name = "chkAll";
            this.chkAll.Size = new System.Drawing.Size(194, 16);
            this.chkAll.TabIndex = 362;
            this.chkAll.Text = "기사잔액전체이동 (보험비제외)";
            this.chkAll.UseVisualStyleBackColor = true;
            this.chkAll.Click += new System.EventHandler(this.chkAll_Click);
            // 
            // branchId
            // 
            this.branchId.DropDownHeight = 200;
            this.branchId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.branchId.FormattingEnabled = true;
            this.branchId.IntegralHeight = false;
            this.branchId.Location = new System.Drawing.Point(236, 102);
            this.branchId.Name = "branchId";
            this.branchId.Size = new System.Drawing.Size(166, 20);
            this.branchId.TabIndex = 398;
            // 
            // label15
            // 
            this.label15.BackColor = System.Drawing.Color.Azure;
            this.label15.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label15.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label15.Location = new System.Drawing.Point(190, 102);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(40, 21);
            this.label15.TabIndex = 396;
            this.label15.Text = "지사";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // headId
            // 
            this.headId.DropDownHeight = 200;
            this.headId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.headId.FormattingEnabled = true;
            this.headId.IntegralHeight = false;
            this.headId.Location = new System.Drawing.Point(55, 104);
            this.headId.Name = "headId";
            this.headId.Size = new System.Drawing.Size(130, 20);
            this.headId.TabIndex = 397;
            this.headId.SelectionChangeCommitted += new System.EventHandler(this.headId_SelectionChangeCommitted);
            // 
            // label11
            // 
            this.label11.BackColor = System.Drawing.Color.Azure;
            this.label11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label11.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label11.Location = new System.Drawing.Point(9, 104);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(40, 21);
            this.label11.TabIndex = 395;
            this.label11.Text = "본사";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // chkDrBranchYN
            // 
            this.chkDrBranchYN.AutoSize = true;
            this.chkDrBranchYN.Location = new System.Drawing.Point(192, 155);
            this.chkDrBranchYN.Name = "chkDrBranchYN";
            this.chkDrBranchYN.Size = new System.Drawing.Size(144, 16);
            this.chkDrBranchYN.TabIndex = 399;
            this.chkDrBranchYN.Text = "각기사소속지사로차감";
            this.chkDrBranchYN.UseVisualStyleBackColor = true;
            this.chkDrBranchYN.Click += new System.EventHandler(this.chkDrBranchYN_Click);
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.Azure;
            this.label6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label6.Location = new System.Drawing.Point(9, 80);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(40, 21);
            this.label6.TabIndex = 400;
            this.label6.Text = "구분";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // payType
            // 
            this.payType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.payType.FormattingEnabled = true;
            this.payType.Location = new System.Drawing.Point(55, 80);
            this.payType.Name = "payType";
            this.payType.Size = new System.Drawing.Size(130, 20);
            this.payType.TabIndex = 401;
            this.payType.SelectionChangeCommitted += new System.EventHandler(this.payType_SelectionChangeCommitted);
            // 
            // DriverCashBulk
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.ClientSize = new System.Drawing.Size(411, 206);
            this.Controls.Add(this.payType);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.chkDrBranchYN);
            this.Controls.Add(this.branchId);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.headId);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.chkAll);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.btnReg);
            this.Controls.Add(this.memo);
            this.Controls.Add(this.payCash);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.payWhy);
            this.Controls.Add(this.btnFail);
            this.Controls.Add(this.groupBox1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DriverCashBulk";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "일괄캐쉬충전/차감";
            this.Load += new System.EventHandler(this.DriverCashBulk_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.DriverCashBulk_FormClosed);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private PulseButton.PulseButton btnFail;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox payWhy;
        private System.Windows.Forms.TextBox payCash;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private PulseButton.PulseButton btnReg;
        private System.Windows.Forms.TextBox memo;
        private System.Windows.Forms.SaveFileDialog saveFile;
        private System.Windows.Forms.CheckBox chkAll;
        private System.Windows.Forms.ComboBox branchId;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.ComboBox headId;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.CheckBox chkDrBranchYN;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox payType;
    }
}
