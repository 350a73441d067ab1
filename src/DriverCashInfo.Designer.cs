namespace Client.Driver
{
    partial class DriverCashInfo
    {
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 디자이너에서 생성한 코드

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마세요.
        /// </summary>
        /// 
        public string mDrArea = "";
        public string mDrHeadId = "";
        public string mDrBranchId = "";
        public string mDriverId = "";
        string mSearchArea = "";
        string mSearchHead = "";
        string mSearchBranch = "";
        string mDrVirtualYN = "N";
        string mEnabledMode = "S";
        int mSumCash = 0;
        int mDriverCash = 0;
        int mVirtualCash = 0;

        private void InitializeComponent()
        {
            this.grpInfo = new System.Windows.Forms.GroupBox();
            this.autoRefundYN = new System.Windows.Forms.CheckBox();
            this.payRoot = new System.Windows.Forms.ComboBox();
            this.tip3 = new System.Windows.Forms.Label();
            this.tip2 = new System.Windows.Forms.Label();
            this.tip1 = new System.Windows.Forms.Label();
            this.branchId = new System.Windows.Forms.ComboBox();
            this.headId = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.payCash = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.payWhy = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.afterInfo = new System.Windows.Forms.Label();
            this.nowInfo = new System.Windows.Forms.Label();
            this.btnReg = new PulseButton.PulseButton();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.memo = new System.Windows.Forms.TextBox();
            this.payType = new System.Windows.Forms.ComboBox();
            this.uDriverCash = new Client.Driver.DriverCash();
            this.grpInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpInfo
            // 
            this.grpInfo.Controls.Add(this.afterInfo);
            this.grpInfo.Controls.Add(this.nowInfo);
            this.grpInfo.Controls.Add(this.autoRefundYN);
            this.grpInfo.Controls.Add(this.payRoot);
            this.grpInfo.Controls.Add(this.tip3);
            this.grpInfo.Controls.Add(this.tip2);
            this.grpInfo.Controls.Add(this.tip1);
            this.grpInfo.Controls.Add(this.branchId);
            this.grpInfo.Controls.Add(this.headId);
            this.grpInfo.Controls.Add(this.label6);
            this.grpInfo.Controls.Add(this.payCash);
            this.grpInfo.Controls.Add(this.label3);
            this.grpInfo.Controls.Add(this.label5);
            this.grpInfo.Controls.Add(this.payWhy);
            this.grpInfo.Controls.Add(this.label4);
            this.grpInfo.Controls.Add(this.btnReg);
            this.grpInfo.Controls.Add(this.label2);
            this.grpInfo.Controls.Add(this.label1);
            this.grpInfo.Controls.Add(this.label13);
            this.grpInfo.Controls.Add(this.memo);
            this.grpInfo.Controls.Add(this.payType);
            this.grpInfo.ForeColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.grpInfo.Location = new System.Drawing.Point(4, 6);
            this.grpInfo.Name = "grpInfo";
            this.grpInfo.Size = new System.Drawing.Size(691, 118);
            this.grpInfo.TabIndex = 1;
            this.grpInfo.TabStop = false;
            this.grpInfo.Text = "기사캐쉬충전";
            // 
            // autoRefundYN
            // 
            this.autoRefundYN.AutoSize = true;
            this.autoRefundYN.ForeColor = System.Drawing.SystemColors.ControlText;
            this.autoRefundYN.Location = new System.Drawing.Point(506, 60);
            this.autoRefundYN.Name = "autoRefundYN";
            this.autoRefundYN.Size = new System.Drawing.Size(180, 16);
            this.autoRefundYN.TabIndex = 362;
            this.autoRefundYN.Text = "선입금충전 마감 시 자동환수";
            this.autoRefundYN.UseVisualStyleBackColor = true;
            // 
            // payRoot
            // 
            this.payRoot.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.payRoot.DropDownWidth = 40;
            this.payRoot.FormattingEnabled = true;
            this.payRoot.Location = new System.Drawing.Point(371, 15);
            this.payRoot.Name = "payRoot";
            this.payRoot.Size = new System.Drawing.Size(44, 20);
            this.payRoot.TabIndex = 361;
            this.payRoot.Visible = false;
            // 
            // tip3
            // 
            this.tip3.AutoSize = true;
            this.tip3.ForeColor = System.Drawing.Color.Crimson;
            this.tip3.Location = new System.Drawing.Point(4, 98);
            this.tip3.Name = "tip3";
            this.tip3.Size = new System.Drawing.Size(670, 12);
            this.tip3.TabIndex = 360;
            this.tip3.Text = "3. 차감사유 중 기사(가상)캐쉬전환은 공용캐쉬한도 내에서 가능하며, 기사는 ‘공용캐쉬+가상캐쉬＇만큼 사용할 수 있습니다";
            // 
            // tip2
            // 
            this.tip2.AutoSize = true;
            this.tip2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tip2.Location = new System.Drawing.Point(4, 81);
            this.tip2.Name = "tip2";
            this.tip2.Size = new System.Drawing.Size(523, 12);
            this.tip2.TabIndex = 359;
            this.tip2.Text = "2. 캐쉬차감은 기본 기사의 소속지사에서 차감되나, 대상 선택 후 차감지사를 변경할 수 있습니다";
            // 
            // tip1
            // 
            this.tip1.AutoSize = true;
            this.tip1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tip1.Location = new System.Drawing.Point(4, 64);
            this.tip1.Name = "tip1";
            this.tip1.Size = new System.Drawing.Size(323, 12);
            this.tip1.TabIndex = 16;
            this.tip1.Text = "1. 캐쉬충전은 사용자의 지사캐쉬에서 차감되어 충전됩니다";
            // 
            // branchId
            // 
            this.branchId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.branchId.Enabled = false;
            this.branchId.FormattingEnabled = true;
            this.branchId.Location = new System.Drawing.Point(555, 15);
            this.branchId.Name = "branchId";
            this.branchId.Size = new System.Drawing.Size(130, 20);
            this.branchId.TabIndex = 358;
            // 
            // headId
            // 
            this.headId.DropDownHeight = 130;
            this.headId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.headId.DropDownWidth = 120;
            this.headId.Enabled = false;
            this.headId.FormattingEnabled = true;
            this.headId.IntegralHeight = false;
            this.headId.Location = new System.Drawing.Point(458, 15);
            this.headId.Name = "headId";
            this.headId.Size = new System.Drawing.Size(95, 20);
            this.headId.TabIndex = 357;
            this.headId.SelectionChangeCommitted += new System.EventHandler(this.headId_SelectionChangeCommitted);
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.Azure;
            this.label6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label6.Location = new System.Drawing.Point(416, 15);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(40, 21);
            this.label6.TabIndex = 356;
            this.label6.Text = "대상";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // payCash
            // 
            this.payCash.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.payCash.Location = new System.Drawing.Point(163, 38);
            this.payCash.Name = "payCash";
            this.payCash.Size = new System.Drawing.Size(76, 21);
            this.payCash.TabIndex = 4;
            this.payCash.TextChanged += new System.EventHandler(this.payCash_TextChanged);
            this.payCash.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.payCash_KeyPress);
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Azure;
            this.label3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label3.Location = new System.Drawing.Point(121, 38);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(40, 21);
            this.label3.TabIndex = 355;
            this.label3.Text = "금액";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.Azure;
            this.label5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label5.Location = new System.Drawing.Point(241, 15);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(40, 21);
            this.label5.TabIndex = 354;
            this.label5.Text = "사유";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // payWhy
            // 
            this.payWhy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.payWhy.DropDownWidth = 150;
            this.payWhy.FormattingEnabled = true;
            this.payWhy.Location = new System.Drawing.Point(283, 15);
            this.payWhy.Name = "payWhy";
            this.payWhy.Size = new System.Drawing.Size(132, 20);
            this.payWhy.TabIndex = 3;
            this.payWhy.SelectionChangeCommitted += new System.EventHandler(this.payWhy_SelectionChangeCommitted);
            this.payWhy.SelectedIndexChanged += new System.EventHandler(this.payWhy_SelectedIndexChanged);
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Azure;
            this.label4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label4.Location = new System.Drawing.Point(241, 38);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(40, 21);
            this.label4.TabIndex = 352;
            this.label4.Text = "메모";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // afterInfo
            // 
            this.afterInfo.AutoSize = true;
            this.afterInfo.ForeColor = System.Drawing.SystemColors.ControlText;
            this.afterInfo.Location = new System.Drawing.Point(79, 44);
            this.afterInfo.Name = "afterInfo";
            this.afterInfo.Size = new System.Drawing.Size(17, 12);
            this.afterInfo.TabIndex = 351;
            this.afterInfo.Text = "--";
            // 
            // nowInfo
            // 
            this.nowInfo.AutoSize = true;
            this.nowInfo.ForeColor = System.Drawing.SystemColors.ControlText;
            this.nowInfo.Location = new System.Drawing.Point(78, 20);
            this.nowInfo.Name = "nowInfo";
            this.nowInfo.Size = new System.Drawing.Size(17, 12);
            this.nowInfo.TabIndex = 350;
            this.nowInfo.Text = "--";
            // 
            // btnReg
            // 
            this.btnReg.ButtonColorBottom = System.Drawing.Color.YellowGreen;
            this.btnReg.ButtonColorTop = System.Drawing.Color.DarkGreen;
            this.btnReg.CornerRadius = 3;
            this.btnReg.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnReg.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.btnReg.Location = new System.Drawing.Point(611, 37);
            this.btnReg.Name = "btnReg";
            this.btnReg.PulseSpeed = 1000F;
            this.btnReg.PulseWidth = 1;
            this.btnReg.ShapeType = PulseButton.PulseButton.Shape.Rounded;
            this.btnReg.Size = new System.Drawing.Size(75, 22);
            this.btnReg.TabIndex = 6;
            this.btnReg.Text = "적용";
            this.btnReg.UseVisualStyleBackColor = true;
            this.btnReg.Click += new System.EventHandler(this.btnReg_Click);
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Azure;
            this.label2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label2.Location = new System.Drawing.Point(6, 37);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(70, 21);
            this.label2.TabIndex = 347;
            this.label2.Text = "합산후캐쉬";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Azure;
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label1.Location = new System.Drawing.Point(121, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(40, 21);
            this.label1.TabIndex = 346;
            this.label1.Text = "구분";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label13
            // 
            this.label13.BackColor = System.Drawing.Color.Azure;
            this.label13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label13.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label13.Location = new System.Drawing.Point(6, 15);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(70, 21);
            this.label13.TabIndex = 345;
            this.label13.Text = "합산전캐쉬";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // memo
            // 
            this.memo.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.memo.Location = new System.Drawing.Point(283, 38);
            this.memo.Name = "memo";
            this.memo.Size = new System.Drawing.Size(327, 21);
            this.memo.TabIndex = 5;
            // 
            // payType
            // 
            this.payType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.payType.FormattingEnabled = true;
            this.payType.Location = new System.Drawing.Point(163, 15);
            this.payType.Name = "payType";
            this.payType.Size = new System.Drawing.Size(76, 20);
            this.payType.TabIndex = 2;
            this.payType.SelectionChangeCommitted += new System.EventHandler(this.payType_SelectionChangeCommitted);
            // 
            // uDriverCash
            // 
            this.uDriverCash.Location = new System.Drawing.Point(4, 125);
            this.uDriverCash.Name = "uDriverCash";
            this.uDriverCash.Size = new System.Drawing.Size(690, 296);
            this.uDriverCash.TabIndex = 2;
            // 
            // DriverCashInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(691, 426);
            this.Controls.Add(this.uDriverCash);
            this.Controls.Add(this.grpInfo);
            this.DoubleBuffered = true;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(707, 650);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(707, 460);
            this.Name = "DriverCashInfo";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "캐쉬충전";
            this.Load += new System.EventHandler(this.DriverCashInfo_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.DriverCashInfo_FormClosed);
            this.Resize += new System.EventHandler(this.DriverCashInfo_Resize);
            this.grpInfo.ResumeLayout(false);
            this.grpInfo.PerformLayout();
            this.ResumeLayout(false);

        }
        public void SaveDriverData(Client.Driver.Common.clsInfo.UserInfo pUserInfo, Client.Driver.DriverData1 pClass1, Client.Driver.DriverData3 pClass3, Client.Driver.DriverData10 pClass10)
        {
            mUserInfo = pUserInfo;
            mDriverData1 = pClass1;
            mDriverData3 = pClass3;
            mDriverData10 = pClass10;
        }
        public void SaveDriverInfo(Client.Driver.Common.clsInfo.UserInfo pUserInfo, Client.Driver.DriverInfo pClass)
        {
            mUserInfo = pUserInfo;
            mDriverInfo = pClass;
        }
        #endregion
        private System.Windows.Forms.GroupBox grpInfo;
        private System.Windows.Forms.Label nowInfo;
        private PulseButton.PulseButton btnReg;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox memo;
        private System.Windows.Forms.ComboBox payType;
        private Client.Driver.DriverCash uDriverCash;
        private System.Windows.Forms.Label afterInfo;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox payWhy;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox payCash;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox headId;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox branchId;
        private System.Windows.Forms.Label tip2;
        private System.Windows.Forms.Label tip1;
        private System.Windows.Forms.Label tip3;
        private System.Windows.Forms.ComboBox payRoot;
        private System.Windows.Forms.CheckBox autoRefundYN;
        private Client.Driver.Common.clsInfo.UserInfo mUserInfo;
        private DriverData1 mDriverData1;
        private DriverData3 mDriverData3;
        private DriverData10 mDriverData10;
        private DriverInfo mDriverInfo;
    }
}
