using System;
using System.Windows.Forms;
using System.IO.Ports;
using System.Drawing;

using System.Xml.XPath;

using Client.MngComn;
using Excel = Microsoft.Office.Interop.Excel;

namespace Client.Driver {
    public partial class DriverInfo : Form {
        /// <summary>
        /// Radio buttons with AutoCheck off rely on their Click handlers to toggle Checked.
        /// </summary>
        private void InitializeComponent() {
            components = new System.ComponentModel.Container();
            this.lbDate1 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.syncButton = new PulseButton.PulseButton();
            this.loginType = new System.Windows.Forms.ComboBox();
            this.driverWorkType = new System.Windows.Forms.ComboBox();
            this.label24 = new System.Windows.Forms.Label();
            this.pnTip = new System.Windows.Forms.Panel();
            this.tipData = new System.Windows.Forms.Label();
            this.AnotherDriverInfo = new System.Windows.Forms.Label();
            this.btnRFConfig = new PulseButton.PulseButton();
            this.label22 = new System.Windows.Forms.Label();
            this.rfInfo = new System.Windows.Forms.TextBox();
            this.securityMemo = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.driverSeq = new System.Windows.Forms.TextBox();
            this.driverNameE = new System.Windows.Forms.TextBox();
            this.driverNameS = new System.Windows.Forms.TextBox();
            this.shopNaviY = new System.Windows.Forms.RadioButton();
            this.shopNaviN = new System.Windows.Forms.RadioButton();
            this.btnConfirm = new PulseButton.PulseButton();
            this.label16 = new System.Windows.Forms.Label();
            this.vetoCount = new System.Windows.Forms.TextBox();
            this.cardReaderYN = new System.Windows.Forms.CheckBox();
            this.cardiunsYN = new System.Windows.Forms.CheckBox();
            this.label29 = new System.Windows.Forms.Label();
            this.mapType = new System.Windows.Forms.ComboBox();
            this.mapN = new System.Windows.Forms.RadioButton();
            this.mapY = new System.Windows.Forms.RadioButton();
            this.label19 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.virtualAccount = new System.Windows.Forms.TextBox();
            this.iMapSerialNum = new System.Windows.Forms.TextBox();
            this.driverState = new System.Windows.Forms.Label();
            this.adverFeeYN = new System.Windows.Forms.CheckBox();
            this.photoServer = new System.Windows.Forms.TextBox();
            this.terminalInfo = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.changeWhy = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.photoFile = new System.Windows.Forms.Label();
            this.pnMulti = new System.Windows.Forms.Panel();
            this.branchName = new System.Windows.Forms.Label();
            this.headName = new System.Windows.Forms.Label();
            this.branchId = new System.Windows.Forms.ComboBox();
            this.headId = new System.Windows.Forms.ComboBox();
            this.driverPoint = new System.Windows.Forms.TextBox();
            this.btnPhotoView = new PulseButton.PulseButton();
            this.btnLicensePhotoView = new PulseButton.PulseButton();
            this.btnPhotoReg = new PulseButton.PulseButton();
            this.photo = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.btnLicense = new PulseButton.PulseButton();
            this.licenseNum = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.etc = new System.Windows.Forms.TextBox();
            this.label33 = new System.Windows.Forms.Label();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabInfo1 = new System.Windows.Forms.TabPage();
            this.tabInfo4 = new System.Windows.Forms.TabPage();
            this.tabInfo2 = new System.Windows.Forms.TabPage();
            this.uDriverInfoAlloc = new Client.Driver.DriverInfoAlloc();
            this.tabInfo3 = new System.Windows.Forms.TabPage();
            this.uDriverInfoMulti = new Client.Driver.DriverInfoMulti();
            this.pnChargeDate = new System.Windows.Forms.Panel();
            this.label37 = new System.Windows.Forms.Label();
            this.chargeDateYN = new System.Windows.Forms.CheckBox();
            this.chargeDate = new System.Windows.Forms.DateTimePicker();
            this.label36 = new System.Windows.Forms.Label();
            this.driverGroup = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.handPhone = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.pcsNum = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.socialNo1 = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.socialNo2 = new System.Windows.Forms.TextBox();
            this.memo = new System.Windows.Forms.TextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.btnPost = new PulseButton.PulseButton();
            this.driverSex = new System.Windows.Forms.Label();
            this.bizAddr = new System.Windows.Forms.TextBox();
            this.bizPost = new System.Windows.Forms.TextBox();
            this.label31 = new System.Windows.Forms.Label();
            this.realAccountName = new System.Windows.Forms.TextBox();
            this.realBankYN = new System.Windows.Forms.CheckBox();
            this.realBank = new System.Windows.Forms.ComboBox();
            this.realAccount = new System.Windows.Forms.TextBox();
            this.label30 = new System.Windows.Forms.Label();
            this.btnVirtualBank = new PulseButton.PulseButton();
            this.virtualBank = new System.Windows.Forms.ComboBox();
            this.label26 = new System.Windows.Forms.Label();
            this.cashInfo = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.pcsSort = new System.Windows.Forms.Label();
            this.joinDate = new System.Windows.Forms.DateTimePicker();
            this.label18 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.openTypeInfo = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.driverPart = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.smokingYN = new System.Windows.Forms.CheckBox();
            this.licenseStick = new System.Windows.Forms.CheckBox();
            this.licenseType = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.driverGrade = new System.Windows.Forms.ComboBox();
            this.driverName = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.driverNum = new System.Windows.Forms.TextBox();
            this.driverId = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.serviceLists = new System.Windows.Forms.Panel();
            this.service = new System.Windows.Forms.ComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.btnRegs = new PulseButton.PulseButton();
            this.btnDel = new PulseButton.PulseButton();
            this.btnMove = new PulseButton.PulseButton();
            this.btnReg = new PulseButton.PulseButton();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.tabPage7 = new System.Windows.Forms.TabPage();
            this.tabPage8 = new System.Windows.Forms.TabPage();
            this.tab5 = new System.Windows.Forms.TabControl();
            this.tabHis1 = new System.Windows.Forms.TabPage();
            this.uDriverCash = new Client.Driver.DriverCash();
            this.tabHis2 = new System.Windows.Forms.TabPage();
            this.uDriverCall = new Client.Driver.DriverCall();
            this.tabHis3 = new System.Windows.Forms.TabPage();
            this.uDriverOpenType = new Client.Driver.DriverOpenType();
            this.tabHis4 = new System.Windows.Forms.TabPage();
            this.uDriverPenalty = new Client.Driver.DriverPenalty();
            this.tabHis5 = new System.Windows.Forms.TabPage();
            this.uDriverOutCash = new Client.Driver.DriverOutCash();
            this.btnChange = new PulseButton.PulseButton();
            this.openFile = new System.Windows.Forms.OpenFileDialog();
            this.btnCash = new PulseButton.PulseButton();
            this.btnClose = new PulseButton.PulseButton();
            this.btnRecord = new PulseButton.PulseButton();
            this.serialPort1 = new System.IO.Ports.SerialPort(this.components);
            this.btnWarn = new PulseButton.PulseButton();
            this.label25 = new System.Windows.Forms.Label();
            this.OrderPenaltyUseY = new System.Windows.Forms.RadioButton();
            this.OrderPenaltyUseN = new System.Windows.Forms.RadioButton();
            this.SpInsuranceTypeS = new System.Windows.Forms.RadioButton();
            this.SpInsuranceTypeL = new System.Windows.Forms.RadioButton();
            this.ChiefYN = new System.Windows.Forms.CheckBox();
            this.label27 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.pnTip.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabInfo2.SuspendLayout();
            this.tabInfo3.SuspendLayout();
            this.pnChargeDate.SuspendLayout();
            this.serviceLists.SuspendLayout();
            this.tab5.SuspendLayout();
            this.tabHis1.SuspendLayout();
            this.tabHis2.SuspendLayout();
            this.tabHis3.SuspendLayout();
            this.tabHis4.SuspendLayout();
            this.tabHis5.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbDate1
            // 
            this.lbDate1.BackColor = System.Drawing.Color.PaleTurquoise;
            this.lbDate1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbDate1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lbDate1.Location = new System.Drawing.Point(8, 14);
            this.lbDate1.Name = "lbDate1";
            this.lbDate1.Size = new System.Drawing.Size(70, 21);
            this.lbDate1.TabIndex = 302;
            this.lbDate1.Text = "본사";
            this.lbDate1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label27);
            this.groupBox1.Controls.Add(this.ChiefYN);
            this.groupBox1.Controls.Add(this.SpInsuranceTypeS);
            this.groupBox1.Controls.Add(this.SpInsuranceTypeL);
            this.groupBox1.Controls.Add(this.OrderPenaltyUseY);
            this.groupBox1.Controls.Add(this.OrderPenaltyUseN);
            this.groupBox1.Controls.Add(this.label25);
            this.groupBox1.Controls.Add(this.syncButton);
            this.groupBox1.Controls.Add(this.loginType);
            this.groupBox1.Controls.Add(this.driverWorkType);
            this.groupBox1.Controls.Add(this.label24);
            this.groupBox1.Controls.Add(this.pnTip);
            this.groupBox1.Controls.Add(this.AnotherDriverInfo);
            this.groupBox1.Controls.Add(this.btnRFConfig);
            this.groupBox1.Controls.Add(this.label22);
            this.groupBox1.Controls.Add(this.rfInfo);
            this.groupBox1.Controls.Add(this.securityMemo);
            this.groupBox1.Controls.Add(this.label20);
            this.groupBox1.Controls.Add(this.driverSeq);
            this.groupBox1.Controls.Add(this.driverNameE);
            this.groupBox1.Controls.Add(this.driverNameS);
            this.groupBox1.Controls.Add(this.shopNaviY);
            this.groupBox1.Controls.Add(this.shopNaviN);
            this.groupBox1.Controls.Add(this.btnConfirm);
            this.groupBox1.Controls.Add(this.label16);
            this.groupBox1.Controls.Add(this.vetoCount);
            this.groupBox1.Controls.Add(this.cardReaderYN);
            this.groupBox1.Controls.Add(this.cardiunsYN);
            this.groupBox1.Controls.Add(this.label29);
            this.groupBox1.Controls.Add(this.mapType);
            this.groupBox1.Controls.Add(this.mapN);
            this.groupBox1.Controls.Add(this.mapY);
            this.groupBox1.Controls.Add(this.label19);
            this.groupBox1.Controls.Add(this.label21);
            this.groupBox1.Controls.Add(this.virtualAccount);
            this.groupBox1.Controls.Add(this.iMapSerialNum);
            this.groupBox1.Controls.Add(this.driverState);
            this.groupBox1.Controls.Add(this.adverFeeYN);
            this.groupBox1.Controls.Add(this.photoServer);
            this.groupBox1.Controls.Add(this.terminalInfo);
            this.groupBox1.Controls.Add(this.label14);
            this.groupBox1.Controls.Add(this.changeWhy);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.photoFile);
            this.groupBox1.Controls.Add(this.pnMulti);
            this.groupBox1.Controls.Add(this.branchName);
            this.groupBox1.Controls.Add(this.headName);
            this.groupBox1.Controls.Add(this.branchId);
            this.groupBox1.Controls.Add(this.headId);
            this.groupBox1.Controls.Add(this.driverPoint);
            this.groupBox1.Controls.Add(this.btnPhotoView);
            this.groupBox1.Controls.Add(this.btnLicensePhotoView);
            this.groupBox1.Controls.Add(this.btnPhotoReg);
            this.groupBox1.Controls.Add(this.photo);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.btnLicense);
            this.groupBox1.Controls.Add(this.licenseNum);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.etc);
            this.groupBox1.Controls.Add(this.label33);
            this.groupBox1.Controls.Add(this.tabControl1);
            this.groupBox1.Controls.Add(this.pnChargeDate);
            this.groupBox1.Controls.Add(this.driverGroup);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.handPhone);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.label34);
            this.groupBox1.Controls.Add(this.pcsNum);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.socialNo1);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.socialNo2);
            this.groupBox1.Controls.Add(this.memo);
            this.groupBox1.Controls.Add(this.label32);
            this.groupBox1.Controls.Add(this.btnPost);
            this.groupBox1.Controls.Add(this.driverSex);
            this.groupBox1.Controls.Add(this.bizAddr);
            this.groupBox1.Controls.Add(this.bizPost);
            this.groupBox1.Controls.Add(this.label31);
            this.groupBox1.Controls.Add(this.realAccountName);
            this.groupBox1.Controls.Add(this.realBankYN);
            this.groupBox1.Controls.Add(this.realBank);
            this.groupBox1.Controls.Add(this.realAccount);
            this.groupBox1.Controls.Add(this.label30);
            this.groupBox1.Controls.Add(this.btnVirtualBank);
            this.groupBox1.Controls.Add(this.virtualBank);
            this.groupBox1.Controls.Add(this.label26);
            this.groupBox1.Controls.Add(this.cashInfo);
            this.groupBox1.Controls.Add(this.label23);
            this.groupBox1.Controls.Add(this.pcsSort);
            this.groupBox1.Controls.Add(this.joinDate);
            this.groupBox1.Controls.Add(this.label18);
            this.groupBox1.Controls.Add(this.label17);
            this.groupBox1.Controls.Add(this.openTypeInfo);
            this.groupBox1.Controls.Add(this.label15);
            this.groupBox1.Controls.Add(this.driverPart);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.smokingYN);
            this.groupBox1.Controls.Add(this.licenseStick);
            this.groupBox1.Controls.Add(this.licenseType);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.driverGrade);
            this.groupBox1.Controls.Add(this.driverName);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.driverNum);
            this.groupBox1.Controls.Add(this.driverId);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.lbDate1);
            this.groupBox1.Controls.Add(this.serviceLists);
            this.groupBox1.ForeColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.groupBox1.Location = new System.Drawing.Point(4, 4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(715, 497);
            this.groupBox1.TabIndex = 301;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "상세보기";
            // 
            // syncButton
            // 
            this.syncButton.ButtonColorBottom = System.Drawing.Color.LightSkyBlue;
            this.syncButton.ButtonColorTop = System.Drawing.Color.DodgerBlue;
            this.syncButton.CornerRadius = 3;
            this.syncButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.syncButton.Font = new System.Drawing.Font("굴림", 8.5F);
            this.syncButton.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.syncButton.Location = new System.Drawing.Point(610, 365);
            this.syncButton.Name = "syncButton";
            this.syncButton.PulseSpeed = 1000F;
            this.syncButton.PulseWidth = 1;
            this.syncButton.ShapeType = PulseButton.PulseButton.Shape.Circular;
            this.syncButton.Size = new System.Drawing.Size(96, 22);
            this.syncButton.TabIndex = 438;
            this.syncButton.Text = "대리 > 탁송 복사";
            this.syncButton.UseVisualStyleBackColor = true;
            this.syncButton.Click += new System.EventHandler(this.syncButton_Click);
            // 
            // loginType
            // 
            this.loginType.DropDownHeight = 200;
            this.loginType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.loginType.FormattingEnabled = true;
            this.loginType.IntegralHeight = false;
            this.loginType.Location = new System.Drawing.Point(196, 268);
            this.loginType.Name = "loginType";
            this.loginType.Size = new System.Drawing.Size(71, 20);
            this.loginType.TabIndex = 437;
            // 
            // driverWorkType
            // 
            this.driverWorkType.DropDownHeight = 200;
            this.driverWorkType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.driverWorkType.FormattingEnabled = true;
            this.driverWorkType.IntegralHeight = false;
            this.driverWorkType.Location = new System.Drawing.Point(124, 268);
            this.driverWorkType.Name = "driverWorkType";
            this.driverWorkType.Size = new System.Drawing.Size(71, 20);
            this.driverWorkType.TabIndex = 436;
            // 
            // label24
            // 
            this.label24.BackColor = System.Drawing.Color.Azure;
            this.label24.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label24.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label24.Location = new System.Drawing.Point(8, 268);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(115, 21);
            this.label24.TabIndex = 435;
            this.label24.Text = "기사분류/접속유형";
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnTip
            // 
            this.pnTip.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.pnTip.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnTip.Controls.Add(this.tipData);
            this.pnTip.Location = new System.Drawing.Point(418, 365);
            this.pnTip.Name = "pnTip";
            this.pnTip.Size = new System.Drawing.Size(186, 36);
            this.pnTip.TabIndex = 416;
            this.pnTip.Visible = false;
            // 
            // tipData
            // 
            this.tipData.AutoSize = true;
            this.tipData.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tipData.Location = new System.Drawing.Point(4, 4);
            this.tipData.Name = "tipData";
            this.tipData.Size = new System.Drawing.Size(0, 12);
            this.tipData.TabIndex = 0;
            // 
            // AnotherDriverInfo
            // 
            this.AnotherDriverInfo.AutoSize = true;
            this.AnotherDriverInfo.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.AnotherDriverInfo.ForeColor = System.Drawing.Color.Crimson;
            this.AnotherDriverInfo.Location = new System.Drawing.Point(269, 18);
            this.AnotherDriverInfo.Name = "AnotherDriverInfo";
            this.AnotherDriverInfo.Size = new System.Drawing.Size(70, 12);
            this.AnotherDriverInfo.TabIndex = 434;
            this.AnotherDriverInfo.Text = "출근시생성";
            // 
            // btnRFConfig
            // 
            this.btnRFConfig.ButtonColorBottom = System.Drawing.Color.LightSkyBlue;
            this.btnRFConfig.ButtonColorTop = System.Drawing.Color.DodgerBlue;
            this.btnRFConfig.CornerRadius = 3;
            this.btnRFConfig.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRFConfig.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.btnRFConfig.Location = new System.Drawing.Point(202, 335);
            this.btnRFConfig.Name = "btnRFConfig";
            this.btnRFConfig.PulseSpeed = 1000F;
            this.btnRFConfig.PulseWidth = 1;
            this.btnRFConfig.ShapeType = PulseButton.PulseButton.Shape.Circular;
            this.btnRFConfig.Size = new System.Drawing.Size(70, 22);
            this.btnRFConfig.TabIndex = 433;
            this.btnRFConfig.Text = "RFID설정";
            this.btnRFConfig.UseVisualStyleBackColor = true;
            this.btnRFConfig.Click += new System.EventHandler(this.btnRFConfig_Click);
            // 
            // label22
            // 
            this.label22.BackColor = System.Drawing.Color.Azure;
            this.label22.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label22.Font = new System.Drawing.Font("굴림", 9F);
            this.label22.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label22.Location = new System.Drawing.Point(8, 336);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(70, 21);
            this.label22.TabIndex = 432;
            this.label22.Text = "RFID카드";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // rfInfo
            // 
            this.rfInfo.Location = new System.Drawing.Point(80, 336);
            this.rfInfo.Name = "rfInfo";
            this.rfInfo.ReadOnly = true;
            this.rfInfo.Size = new System.Drawing.Size(120, 21);
            this.rfInfo.TabIndex = 431;
            // 
            // securityMemo
            // 
            this.securityMemo.Location = new System.Drawing.Point(349, 253);
            this.securityMemo.Multiline = true;
            this.securityMemo.Name = "securityMemo";
            this.securityMemo.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.securityMemo.Size = new System.Drawing.Size(362, 33);
            this.securityMemo.TabIndex = 430;
            // 
            // label20
            // 
            this.label20.BackColor = System.Drawing.Color.Azure;
            this.label20.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label20.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label20.Location = new System.Drawing.Point(277, 253);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(70, 33);
            this.label20.TabIndex = 429;
            this.label20.Text = "보안메모";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // driverSeq
            // 
            this.driverSeq.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.driverSeq.Location = new System.Drawing.Point(210, 60);
            this.driverSeq.Name = "driverSeq";
            this.driverSeq.Size = new System.Drawing.Size(57, 21);
            this.driverSeq.TabIndex = 428;
            this.driverSeq.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.driverSeq_KeyPress);
            // 
            // driverNameE
            // 
            this.driverNameE.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.driverNameE.Location = new System.Drawing.Point(210, 83);
            this.driverNameE.Name = "driverNameE";
            this.driverNameE.Size = new System.Drawing.Size(57, 21);
            this.driverNameE.TabIndex = 427;
            // 
            // driverNameS
            // 
            this.driverNameS.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.driverNameS.Location = new System.Drawing.Point(95, 83);
            this.driverNameS.Name = "driverNameS";
            this.driverNameS.Size = new System.Drawing.Size(29, 21);
            this.driverNameS.TabIndex = 426;
            // 
            // shopNaviY
            // 
            this.shopNaviY.AutoCheck = false;
            this.shopNaviY.AutoSize = true;
            this.shopNaviY.ForeColor = System.Drawing.SystemColors.ControlText;
            this.shopNaviY.Location = new System.Drawing.Point(232, 316);
            this.shopNaviY.Name = "shopNaviY";
            this.shopNaviY.Size = new System.Drawing.Size(47, 16);
            this.shopNaviY.TabIndex = 424;
            this.shopNaviY.Text = "사용";
            this.shopNaviY.UseVisualStyleBackColor = true;
            this.shopNaviY.Visible = false;
            this.shopNaviY.Click += new System.EventHandler(this.shopNaviY_Click);
            // 
            // shopNaviN
            // 
            this.shopNaviN.AutoCheck = false;
            this.shopNaviN.AutoSize = true;
            this.shopNaviN.Checked = true;
            this.shopNaviN.ForeColor = System.Drawing.SystemColors.ControlText;
            this.shopNaviN.Location = new System.Drawing.Point(248, 316);
            this.shopNaviN.Name = "shopNaviN";
            this.shopNaviN.Size = new System.Drawing.Size(59, 16);
            this.shopNaviN.TabIndex = 425;
            this.shopNaviN.TabStop = true;
            this.shopNaviN.Text = "미사용";
            this.shopNaviN.UseVisualStyleBackColor = true;
            this.shopNaviN.Visible = false;
            this.shopNaviN.Click += new System.EventHandler(this.shopNaviN_Click);
            // 
            // btnConfirm
            // 
            this.btnConfirm.ButtonColorBottom = System.Drawing.Color.LightSkyBlue;
            this.btnConfirm.ButtonColorTop = System.Drawing.Color.DodgerBlue;
            this.btnConfirm.CornerRadius = 3;
            this.btnConfirm.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnConfirm.Font = new System.Drawing.Font("굴림", 8.5F);
            this.btnConfirm.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.btnConfirm.Location = new System.Drawing.Point(219, 128);
            this.btnConfirm.Name = "btnConfirm";
            this.btnConfirm.PulseSpeed = 1000F;
            this.btnConfirm.PulseWidth = 1;
            this.btnConfirm.ShapeType = PulseButton.PulseButton.Shape.Circular;
            this.btnConfirm.Size = new System.Drawing.Size(53, 22);
            this.btnConfirm.TabIndex = 421;
            this.btnConfirm.Text = "기사확인";
            this.btnConfirm.UseVisualStyleBackColor = true;
            this.btnConfirm.Click += new System.EventHandler(this.btnConfirm_Click);
            // 
            // label16
            // 
            this.label16.BackColor = System.Drawing.Color.Azure;
            this.label16.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label16.Font = new System.Drawing.Font("돋움", 9F);
            this.label16.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label16.Location = new System.Drawing.Point(395, 152);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(56, 21);
            this.label16.TabIndex = 420;
            this.label16.Text = "거부권";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // vetoCount
            // 
            this.vetoCount.Location = new System.Drawing.Point(453, 152);
            this.vetoCount.Name = "vetoCount";
            this.vetoCount.Size = new System.Drawing.Size(43, 21);
            this.vetoCount.TabIndex = 419;
            // 
            // cardReaderYN
            // 
            this.cardReaderYN.AutoSize = true;
            this.cardReaderYN.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cardReaderYN.Location = new System.Drawing.Point(154, 223);
            this.cardReaderYN.Name = "cardReaderYN";
            this.cardReaderYN.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cardReaderYN.Size = new System.Drawing.Size(113, 16);
            this.cardReaderYN.TabIndex = 418;
            this.cardReaderYN.Text = "KICC리더기보유";
            this.cardReaderYN.UseVisualStyleBackColor = true;
            // 
            // cardiunsYN
            // 
            this.cardiunsYN.AutoSize = true;
            this.cardiunsYN.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cardiunsYN.Location = new System.Drawing.Point(195, 109);
            this.cardiunsYN.Name = "cardiunsYN";
            this.cardiunsYN.Size = new System.Drawing.Size(72, 16);
            this.cardiunsYN.TabIndex = 417;
            this.cardiunsYN.Text = "카디언스";
            this.cardiunsYN.UseVisualStyleBackColor = true;
            // 
            // label29
            // 
            this.label29.BackColor = System.Drawing.Color.Azure;
            this.label29.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label29.Font = new System.Drawing.Font("돋움", 9F);
            this.label29.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label29.Location = new System.Drawing.Point(277, 152);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(70, 21);
            this.label29.TabIndex = 363;
            this.label29.Text = "포인트";
            this.label29.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // mapType
            // 
            this.mapType.DropDownHeight = 200;
            this.mapType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mapType.FormattingEnabled = true;
            this.mapType.IntegralHeight = false;
            this.mapType.Location = new System.Drawing.Point(450, 130);
            this.mapType.Name = "mapType";
            this.mapType.Size = new System.Drawing.Size(115, 20);
            this.mapType.TabIndex = 413;
            this.mapType.SelectionChangeCommitted += new System.EventHandler(this.mapType_SelectionChangeCommitted);
            // 
            // mapN
            // 
            this.mapN.AutoSize = true;
            this.mapN.Checked = true;
            this.mapN.ForeColor = System.Drawing.SystemColors.ControlText;
            this.mapN.Location = new System.Drawing.Point(393, 131);
            this.mapN.Name = "mapN";
            this.mapN.Size = new System.Drawing.Size(59, 16);
            this.mapN.TabIndex = 415;
            this.mapN.TabStop = true;
            this.mapN.Text = "미사용";
            this.mapN.UseVisualStyleBackColor = true;
            this.mapN.Click += new System.EventHandler(this.mapN_Click);
            // 
            // mapY
            // 
            this.mapY.AutoSize = true;
            this.mapY.ForeColor = System.Drawing.SystemColors.ControlText;
            this.mapY.Location = new System.Drawing.Point(349, 131);
            this.mapY.Name = "mapY";
            this.mapY.Size = new System.Drawing.Size(47, 16);
            this.mapY.TabIndex = 414;
            this.mapY.Text = "사용";
            this.mapY.UseVisualStyleBackColor = true;
            this.mapY.Click += new System.EventHandler(this.mapY_Click);
            // 
            // label19
            // 
            this.label19.BackColor = System.Drawing.Color.Azure;
            this.label19.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label19.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label19.Location = new System.Drawing.Point(8, 314);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(70, 21);
            this.label19.TabIndex = 411;
            this.label19.Text = "고용보험";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label21
            // 
            this.label21.BackColor = System.Drawing.Color.Azure;
            this.label21.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label21.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label21.Location = new System.Drawing.Point(277, 129);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(70, 21);
            this.label21.TabIndex = 411;
            this.label21.Text = "연동맵정보";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // virtualAccount
            // 
            this.virtualAccount.BackColor = System.Drawing.SystemColors.Control;
            this.virtualAccount.Location = new System.Drawing.Point(349, 175);
            this.virtualAccount.Multiline = true;
            this.virtualAccount.Name = "virtualAccount";
            this.virtualAccount.ReadOnly = true;
            this.virtualAccount.Size = new System.Drawing.Size(171, 30);
            this.virtualAccount.TabIndex = 410;
            // 
            // iMapSerialNum
            // 
            this.iMapSerialNum.ForeColor = System.Drawing.SystemColors.GrayText;
            this.iMapSerialNum.Location = new System.Drawing.Point(567, 130);
            this.iMapSerialNum.Name = "iMapSerialNum";
            this.iMapSerialNum.Size = new System.Drawing.Size(144, 21);
            this.iMapSerialNum.TabIndex = 331;
            this.iMapSerialNum.Text = "시리얼번호입력";
            this.iMapSerialNum.Click += new System.EventHandler(this.iMapSerialNum_Click);
            // 
            // driverState
            // 
            this.driverState.AutoSize = true;
            this.driverState.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.driverState.ForeColor = System.Drawing.Color.Crimson;
            this.driverState.Location = new System.Drawing.Point(194, 40);
            this.driverState.Name = "driverState";
            this.driverState.Size = new System.Drawing.Size(70, 12);
            this.driverState.TabIndex = 406;
            this.driverState.Text = "출근시생성";
            // 
            // adverFeeYN
            // 
            this.adverFeeYN.AutoSize = true;
            this.adverFeeYN.ForeColor = System.Drawing.SystemColors.ControlText;
            this.adverFeeYN.Location = new System.Drawing.Point(195, 157);
            this.adverFeeYN.Name = "adverFeeYN";
            this.adverFeeYN.Size = new System.Drawing.Size(84, 16);
            this.adverFeeYN.TabIndex = 404;
            this.adverFeeYN.Text = "판촉비면제";
            this.adverFeeYN.UseVisualStyleBackColor = true;
            // 
            // photoServer
            // 
            this.photoServer.Location = new System.Drawing.Point(592, 59);
            this.photoServer.Name = "photoServer";
            this.photoServer.Size = new System.Drawing.Size(100, 21);
            this.photoServer.TabIndex = 403;
            this.photoServer.Visible = false;
            // 
            // terminalInfo
            // 
            this.terminalInfo.AutoSize = true;
            this.terminalInfo.ForeColor = System.Drawing.SystemColors.ControlText;
            this.terminalInfo.Location = new System.Drawing.Point(562, 87);
            this.terminalInfo.Name = "terminalInfo";
            this.terminalInfo.Size = new System.Drawing.Size(17, 12);
            this.terminalInfo.TabIndex = 402;
            this.terminalInfo.Text = "--";
            // 
            // label14
            // 
            this.label14.BackColor = System.Drawing.Color.Azure;
            this.label14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label14.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label14.Font = new System.Drawing.Font("굴림", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label14.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label14.Location = new System.Drawing.Point(450, 83);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(110, 21);
            this.label14.TabIndex = 401;
            this.label14.Text = "단말개통일/시리얼";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // changeWhy
            // 
            this.changeWhy.AutoSize = true;
            this.changeWhy.ForeColor = System.Drawing.SystemColors.ControlText;
            this.changeWhy.Location = new System.Drawing.Point(522, 64);
            this.changeWhy.Name = "changeWhy";
            this.changeWhy.Size = new System.Drawing.Size(17, 12);
            this.changeWhy.TabIndex = 400;
            this.changeWhy.Text = "--";
            // 
            // label12
            // 
            this.label12.BackColor = System.Drawing.Color.Azure;
            this.label12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label12.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label12.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label12.Location = new System.Drawing.Point(450, 60);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(70, 21);
            this.label12.TabIndex = 399;
            this.label12.Text = "변경사유";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // photoFile
            // 
            this.photoFile.AutoSize = true;
            this.photoFile.ForeColor = System.Drawing.SystemColors.ControlText;
            this.photoFile.Location = new System.Drawing.Point(597, 44);
            this.photoFile.Name = "photoFile";
            this.photoFile.Size = new System.Drawing.Size(0, 12);
            this.photoFile.TabIndex = 396;
            this.photoFile.Visible = false;
            // 
            // pnMulti
            // 
            this.pnMulti.Location = new System.Drawing.Point(192, 365);
            this.pnMulti.Name = "pnMulti";
            this.pnMulti.Size = new System.Drawing.Size(63, 24);
            this.pnMulti.TabIndex = 395;
            // 
            // branchName
            // 
            this.branchName.AutoSize = true;
            this.branchName.ForeColor = System.Drawing.SystemColors.ControlText;
            this.branchName.Location = new System.Drawing.Point(80, 40);
            this.branchName.Name = "branchName";
            this.branchName.Size = new System.Drawing.Size(0, 12);
            this.branchName.TabIndex = 394;
            // 
            // headName
            // 
            this.headName.AutoSize = true;
            this.headName.ForeColor = System.Drawing.SystemColors.ControlText;
            this.headName.Location = new System.Drawing.Point(80, 21);
            this.headName.Name = "headName";
            this.headName.Size = new System.Drawing.Size(0, 12);
            this.headName.TabIndex = 393;
            // 
            // branchId
            // 
            this.branchId.DropDownHeight = 200;
            this.branchId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.branchId.FormattingEnabled = true;
            this.branchId.IntegralHeight = false;
            this.branchId.Location = new System.Drawing.Point(80, 37);
            this.branchId.Name = "branchId";
            this.branchId.Size = new System.Drawing.Size(112, 20);
            this.branchId.TabIndex = 392;
            this.branchId.SelectionChangeCommitted += new System.EventHandler(this.branchId_SelectionChangeCommitted);
            // 
            // headId
            // 
            this.headId.DropDownHeight = 200;
            this.headId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.headId.FormattingEnabled = true;
            this.headId.IntegralHeight = false;
            this.headId.Location = new System.Drawing.Point(80, 14);
            this.headId.Name = "headId";
            this.headId.Size = new System.Drawing.Size(112, 20);
            this.headId.TabIndex = 391;
            this.headId.SelectionChangeCommitted += new System.EventHandler(this.headId_SelectionChangeCommitted);
            // 
            // driverPoint
            // 
            this.driverPoint.Location = new System.Drawing.Point(349, 152);
            this.driverPoint.Name = "driverPoint";
            this.driverPoint.Size = new System.Drawing.Size(43, 21);
            this.driverPoint.TabIndex = 332;
            this.driverPoint.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.point_KeyPress);
            // 
            // btnPhotoView
            // 
            this.btnPhotoView.ButtonColorBottom = System.Drawing.Color.LightSkyBlue;
            this.btnPhotoView.ButtonColorTop = System.Drawing.Color.DodgerBlue;
            this.btnPhotoView.CornerRadius = 3;
            this.btnPhotoView.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPhotoView.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.btnPhotoView.Location = new System.Drawing.Point(520, 35);
            this.btnPhotoView.Name = "btnPhotoView";
            this.btnPhotoView.PulseSpeed = 1000F;
            this.btnPhotoView.PulseWidth = 1;
            this.btnPhotoView.ShapeType = PulseButton.PulseButton.Shape.Circular;
            this.btnPhotoView.Size = new System.Drawing.Size(70, 22);
            this.btnPhotoView.TabIndex = 348;
            this.btnPhotoView.Text = "사진확인";
            this.btnPhotoView.UseVisualStyleBackColor = true;
            this.btnPhotoView.Click += new System.EventHandler(this.btnPhotoView_Click);
            // 
            // btnLicensePhotoView
            // 
            this.btnLicensePhotoView.ButtonColorBottom = System.Drawing.Color.LightSkyBlue;
            this.btnLicensePhotoView.ButtonColorTop = System.Drawing.Color.DodgerBlue;
            this.btnLicensePhotoView.CornerRadius = 3;
            this.btnLicensePhotoView.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnLicensePhotoView.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.btnLicensePhotoView.Location = new System.Drawing.Point(592, 35);
            this.btnLicensePhotoView.Name = "btnLicensePhotoView";
            this.btnLicensePhotoView.PulseSpeed = 1000F;
            this.btnLicensePhotoView.PulseWidth = 1;
            this.btnLicensePhotoView.ShapeType = PulseButton.PulseButton.Shape.Circular;
            this.btnLicensePhotoView.Size = new System.Drawing.Size(85, 22);
            this.btnLicensePhotoView.TabIndex = 348;
            this.btnLicensePhotoView.Text = "면허사진확인";
            this.btnLicensePhotoView.UseVisualStyleBackColor = true;
            this.btnLicensePhotoView.Click += new System.EventHandler(this.btnLicensePhotoView_Click);
            // 
            // btnPhotoReg
            // 
            this.btnPhotoReg.ButtonColorBottom = System.Drawing.Color.LightSkyBlue;
            this.btnPhotoReg.ButtonColorTop = System.Drawing.Color.DodgerBlue;
            this.btnPhotoReg.CornerRadius = 3;
            this.btnPhotoReg.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPhotoReg.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.btnPhotoReg.Location = new System.Drawing.Point(449, 35);
            this.btnPhotoReg.Name = "btnPhotoReg";
            this.btnPhotoReg.PulseSpeed = 1000F;
            this.btnPhotoReg.PulseWidth = 1;
            this.btnPhotoReg.ShapeType = PulseButton.PulseButton.Shape.Circular;
            this.btnPhotoReg.Size = new System.Drawing.Size(70, 22);
            this.btnPhotoReg.TabIndex = 347;
            this.btnPhotoReg.Text = "사진등록";
            this.btnPhotoReg.UseVisualStyleBackColor = true;
            this.btnPhotoReg.Click += new System.EventHandler(this.btnPhotoReg_Click);
            // 
            // photo
            // 
            this.photo.AutoSize = true;
            this.photo.ForeColor = System.Drawing.SystemColors.ControlText;
            this.photo.Location = new System.Drawing.Point(349, 42);
            this.photo.Name = "photo";
            this.photo.Size = new System.Drawing.Size(89, 12);
            this.photo.TabIndex = 346;
            this.photo.Text = "등록된사진없음";
            // 
            // label11
            // 
            this.label11.BackColor = System.Drawing.Color.Azure;
            this.label11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label11.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label11.Location = new System.Drawing.Point(277, 37);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(70, 21);
            this.label11.TabIndex = 342;
            this.label11.Text = "기사사진";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnLicense
            // 
            this.btnLicense.ButtonColorBottom = System.Drawing.Color.LightSkyBlue;
            this.btnLicense.ButtonColorTop = System.Drawing.Color.DodgerBlue;
            this.btnLicense.CornerRadius = 3;
            this.btnLicense.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnLicense.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.btnLicense.Location = new System.Drawing.Point(193, 243);
            this.btnLicense.Name = "btnLicense";
            this.btnLicense.PulseSpeed = 1000F;
            this.btnLicense.PulseWidth = 1;
            this.btnLicense.ShapeType = PulseButton.PulseButton.Shape.Circular;
            this.btnLicense.Size = new System.Drawing.Size(75, 22);
            this.btnLicense.TabIndex = 318;
            this.btnLicense.Text = "유효성체크";
            this.btnLicense.UseVisualStyleBackColor = true;
            this.btnLicense.Click += new System.EventHandler(this.btnLicense_Click);
            // 
            // licenseNum
            // 
            this.licenseNum.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.licenseNum.Location = new System.Drawing.Point(80, 244);
            this.licenseNum.Name = "licenseNum";
            this.licenseNum.Size = new System.Drawing.Size(112, 21);
            this.licenseNum.TabIndex = 317;
            // 
            // label10
            // 
            this.label10.BackColor = System.Drawing.Color.PaleTurquoise;
            this.label10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label10.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label10.Location = new System.Drawing.Point(8, 244);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(70, 21);
            this.label10.TabIndex = 324;
            this.label10.Text = "면허번호";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // etc
            // 
            this.etc.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.etc.Location = new System.Drawing.Point(349, 324);
            this.etc.Multiline = true;
            this.etc.Name = "etc";
            this.etc.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.etc.Size = new System.Drawing.Size(362, 21);
            this.etc.TabIndex = 343;
            this.etc.MouseLeave += new System.EventHandler(this.etc_MouseLeave);
            this.etc.MouseHover += new System.EventHandler(this.etc_MouseHover);
            // 
            // label33
            // 
            this.label33.BackColor = System.Drawing.Color.Azure;
            this.label33.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label33.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label33.Location = new System.Drawing.Point(277, 324);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(70, 21);
            this.label33.TabIndex = 383;
            this.label33.Text = "적요";
            this.label33.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabInfo1);
            this.tabControl1.Controls.Add(this.tabInfo4);
            this.tabControl1.Controls.Add(this.tabInfo2);
            this.tabControl1.Controls.Add(this.tabInfo3);
            this.tabControl1.Location = new System.Drawing.Point(8, 369);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(702, 122);
            this.tabControl1.TabIndex = 319;
            // 
            // tabInfo1
            // 
            this.tabInfo1.Location = new System.Drawing.Point(4, 22);
            this.tabInfo1.Name = "tabInfo1";
            this.tabInfo1.Padding = new System.Windows.Forms.Padding(3);
            this.tabInfo1.Size = new System.Drawing.Size(694, 96);
            this.tabInfo1.TabIndex = 0;
            this.tabInfo1.Text = "  보험 ";
            this.tabInfo1.UseVisualStyleBackColor = true;
            // 
            // tabInfo4
            // 
            this.tabInfo4.Location = new System.Drawing.Point(4, 22);
            this.tabInfo4.Name = "tabInfo4";
            this.tabInfo4.Size = new System.Drawing.Size(694, 96);
            this.tabInfo4.TabIndex = 2;
            this.tabInfo4.Text = "콜비/픽업";
            this.tabInfo4.UseVisualStyleBackColor = true;
            // 
            // tabInfo2
            // 
            this.tabInfo2.Controls.Add(this.uDriverInfoAlloc);
            this.tabInfo2.Location = new System.Drawing.Point(4, 22);
            this.tabInfo2.Name = "tabInfo2";
            this.tabInfo2.Padding = new System.Windows.Forms.Padding(3);
            this.tabInfo2.Size = new System.Drawing.Size(694, 96);
            this.tabInfo2.TabIndex = 1;
            this.tabInfo2.Text = "배차/셔틀";
            this.tabInfo2.UseVisualStyleBackColor = true;
            // 
            // uDriverInfoAlloc
            // 
            this.uDriverInfoAlloc.Location = new System.Drawing.Point(4, -3);
            this.uDriverInfoAlloc.Name = "uDriverInfoAlloc";
            this.uDriverInfoAlloc.Size = new System.Drawing.Size(691, 86);
            this.uDriverInfoAlloc.TabIndex = 1;
            // 
            // tabInfo3
            // 
            this.tabInfo3.Controls.Add(this.uDriverInfoMulti);
            this.tabInfo3.Location = new System.Drawing.Point(4, 22);
            this.tabInfo3.Name = "tabInfo3";
            this.tabInfo3.Size = new System.Drawing.Size(694, 96);
            this.tabInfo3.TabIndex = 4;
            this.tabInfo3.Text = "멀티오더";
            this.tabInfo3.UseVisualStyleBackColor = true;
            // 
            // uDriverInfoMulti
            // 
            this.uDriverInfoMulti.Location = new System.Drawing.Point(0, 0);
            this.uDriverInfoMulti.Name = "uDriverInfoMulti";
            this.uDriverInfoMulti.Size = new System.Drawing.Size(691, 100);
            this.uDriverInfoMulti.TabIndex = 0;
            // 
            // pnChargeDate
            // 
            this.pnChargeDate.Controls.Add(this.label37);
            this.pnChargeDate.Controls.Add(this.chargeDateYN);
            this.pnChargeDate.Controls.Add(this.chargeDate);
            this.pnChargeDate.Controls.Add(this.label36);
            this.pnChargeDate.Location = new System.Drawing.Point(5, 286);
            this.pnChargeDate.Name = "pnChargeDate";
            this.pnChargeDate.Size = new System.Drawing.Size(262, 30);
            this.pnChargeDate.TabIndex = 346;
            this.pnChargeDate.Visible = false;
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label37.Location = new System.Drawing.Point(183, 10);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(63, 12);
            this.label37.TabIndex = 389;
            this.label37.Text = "(지사따름)";
            // 
            // chargeDateYN
            // 
            this.chargeDateYN.AutoSize = true;
            this.chargeDateYN.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chargeDateYN.Location = new System.Drawing.Point(167, 9);
            this.chargeDateYN.Name = "chargeDateYN";
            this.chargeDateYN.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.chargeDateYN.Size = new System.Drawing.Size(15, 14);
            this.chargeDateYN.TabIndex = 389;
            this.chargeDateYN.UseVisualStyleBackColor = true;
            this.chargeDateYN.CheckedChanged += new System.EventHandler(this.chargeDateYN_CheckedChanged);
            // 
            // chargeDate
            // 
            this.chargeDate.Enabled = false;
            this.chargeDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.chargeDate.Location = new System.Drawing.Point(75, 5);
            this.chargeDate.Name = "chargeDate";
            this.chargeDate.Size = new System.Drawing.Size(87, 21);
            this.chargeDate.TabIndex = 389;
            this.chargeDate.Value = new System.DateTime(2011, 8, 2, 0, 0, 0, 0);
            // 
            // label36
            // 
            this.label36.BackColor = System.Drawing.Color.Azure;
            this.label36.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label36.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label36.Location = new System.Drawing.Point(3, 5);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(70, 21);
            this.label36.TabIndex = 344;
            this.label36.Text = "유료전환일";
            this.label36.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // driverGroup
            // 
            this.driverGroup.DropDownHeight = 200;
            this.driverGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.driverGroup.FormattingEnabled = true;
            this.driverGroup.IntegralHeight = false;
            this.driverGroup.Location = new System.Drawing.Point(80, 107);
            this.driverGroup.Name = "driverGroup";
            this.driverGroup.Size = new System.Drawing.Size(61, 20);
            this.driverGroup.TabIndex = 310;
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.PaleTurquoise;
            this.label7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label7.Location = new System.Drawing.Point(8, 175);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(70, 21);
            this.label7.TabIndex = 315;
            this.label7.Text = "휴대폰";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // handPhone
            // 
            this.handPhone.Location = new System.Drawing.Point(80, 175);
            this.handPhone.Name = "handPhone";
            this.handPhone.Size = new System.Drawing.Size(112, 21);
            this.handPhone.TabIndex = 314;
            this.handPhone.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.handPhone_KeyPress);
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.PaleTurquoise;
            this.label6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label6.Location = new System.Drawing.Point(8, 152);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(70, 21);
            this.label6.TabIndex = 314;
            this.label6.Text = "단말번호";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label34
            // 
            this.label34.BackColor = System.Drawing.Color.Azure;
            this.label34.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label34.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label34.Location = new System.Drawing.Point(8, 106);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(70, 21);
            this.label34.TabIndex = 385;
            this.label34.Text = "그룹/등급";
            this.label34.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pcsNum
            // 
            this.pcsNum.Location = new System.Drawing.Point(80, 152);
            this.pcsNum.Name = "pcsNum";
            this.pcsNum.Size = new System.Drawing.Size(112, 21);
            this.pcsNum.TabIndex = 313;
            this.pcsNum.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.pcsNum_KeyPress);
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.PaleTurquoise;
            this.label4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label4.Location = new System.Drawing.Point(8, 129);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(70, 21);
            this.label4.TabIndex = 310;
            this.label4.Text = "주민번호";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // socialNo1
            // 
            this.socialNo1.Location = new System.Drawing.Point(80, 129);
            this.socialNo1.MaxLength = 6;
            this.socialNo1.Name = "socialNo1";
            this.socialNo1.Size = new System.Drawing.Size(44, 21);
            this.socialNo1.TabIndex = 311;
            this.socialNo1.TextChanged += new System.EventHandler(this.socialNo1_TextChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label5.Location = new System.Drawing.Point(124, 133);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(11, 12);
            this.label5.TabIndex = 313;
            this.label5.Text = "-";
            // 
            // socialNo2
            // 
            this.socialNo2.Location = new System.Drawing.Point(136, 129);
            this.socialNo2.MaxLength = 7;
            this.socialNo2.Name = "socialNo2";
            this.socialNo2.Size = new System.Drawing.Size(56, 21);
            this.socialNo2.TabIndex = 312;
            // 
            // memo
            // 
            this.memo.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.memo.Location = new System.Drawing.Point(349, 288);
            this.memo.Multiline = true;
            this.memo.Name = "memo";
            this.memo.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.memo.Size = new System.Drawing.Size(362, 33);
            this.memo.TabIndex = 342;
            this.memo.MouseLeave += new System.EventHandler(this.memo_MouseLeave);
            this.memo.MouseHover += new System.EventHandler(this.memo_MouseHover);
            // 
            // label32
            // 
            this.label32.BackColor = System.Drawing.Color.Azure;
            this.label32.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label32.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label32.Location = new System.Drawing.Point(277, 288);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(70, 34);
            this.label32.TabIndex = 381;
            this.label32.Text = "메모";
            this.label32.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnPost
            // 
            this.btnPost.ButtonColorBottom = System.Drawing.Color.LightSkyBlue;
            this.btnPost.ButtonColorTop = System.Drawing.Color.DodgerBlue;
            this.btnPost.CornerRadius = 3;
            this.btnPost.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPost.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.btnPost.Location = new System.Drawing.Point(641, 229);
            this.btnPost.Name = "btnPost";
            this.btnPost.PulseSpeed = 1000F;
            this.btnPost.PulseWidth = 1;
            this.btnPost.ShapeType = PulseButton.PulseButton.Shape.Circular;
            this.btnPost.Size = new System.Drawing.Size(70, 22);
            this.btnPost.TabIndex = 340;
            this.btnPost.Text = "우편번호";
            this.btnPost.UseVisualStyleBackColor = true;
            this.btnPost.Click += new System.EventHandler(this.btnPost_Click);
            // 
            // driverSex
            // 
            this.driverSex.AutoSize = true;
            this.driverSex.ForeColor = System.Drawing.SystemColors.ControlText;
            this.driverSex.Location = new System.Drawing.Point(193, 135);
            this.driverSex.Name = "driverSex";
            this.driverSex.Size = new System.Drawing.Size(27, 12);
            this.driverSex.TabIndex = 343;
            this.driverSex.Text = "(남)";
            this.driverSex.Visible = false;
            // 
            // bizAddr
            // 
            this.bizAddr.Location = new System.Drawing.Point(401, 230);
            this.bizAddr.Name = "bizAddr";
            this.bizAddr.Size = new System.Drawing.Size(238, 21);
            this.bizAddr.TabIndex = 341;
            // 
            // bizPost
            // 
            this.bizPost.BackColor = System.Drawing.SystemColors.Control;
            this.bizPost.Enabled = false;
            this.bizPost.Location = new System.Drawing.Point(349, 230);
            this.bizPost.Name = "bizPost";
            this.bizPost.Size = new System.Drawing.Size(50, 21);
            this.bizPost.TabIndex = 377;
            // 
            // label31
            // 
            this.label31.BackColor = System.Drawing.Color.Azure;
            this.label31.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label31.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label31.Location = new System.Drawing.Point(277, 230);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(70, 21);
            this.label31.TabIndex = 376;
            this.label31.Text = "주소";
            this.label31.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // realAccountName
            // 
            this.realAccountName.ForeColor = System.Drawing.SystemColors.GrayText;
            this.realAccountName.Location = new System.Drawing.Point(567, 207);
            this.realAccountName.Name = "realAccountName";
            this.realAccountName.Size = new System.Drawing.Size(72, 21);
            this.realAccountName.TabIndex = 338;
            this.realAccountName.Text = "예금주입력";
            this.realAccountName.Click += new System.EventHandler(this.realAccountName_Click);
            // 
            // realBankYN
            // 
            this.realBankYN.AutoSize = true;
            this.realBankYN.ForeColor = System.Drawing.SystemColors.ControlText;
            this.realBankYN.Location = new System.Drawing.Point(641, 210);
            this.realBankYN.Name = "realBankYN";
            this.realBankYN.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.realBankYN.Size = new System.Drawing.Size(72, 16);
            this.realBankYN.TabIndex = 339;
            this.realBankYN.Text = "계좌확인";
            this.realBankYN.UseVisualStyleBackColor = true;
            // 
            // realBank
            // 
            this.realBank.DropDownHeight = 200;
            this.realBank.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.realBank.FormattingEnabled = true;
            this.realBank.IntegralHeight = false;
            this.realBank.Location = new System.Drawing.Point(349, 208);
            this.realBank.Name = "realBank";
            this.realBank.Size = new System.Drawing.Size(95, 20);
            this.realBank.TabIndex = 336;
            // 
            // realAccount
            // 
            this.realAccount.Location = new System.Drawing.Point(446, 207);
            this.realAccount.Name = "realAccount";
            this.realAccount.Size = new System.Drawing.Size(120, 21);
            this.realAccount.TabIndex = 337;
            this.realAccount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.realAccount_KeyPress);
            // 
            // label30
            // 
            this.label30.BackColor = System.Drawing.Color.Azure;
            this.label30.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label30.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label30.Location = new System.Drawing.Point(277, 207);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(70, 21);
            this.label30.TabIndex = 371;
            this.label30.Text = "실계좌";
            this.label30.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnVirtualBank
            // 
            this.btnVirtualBank.ButtonColorBottom = System.Drawing.Color.LightSkyBlue;
            this.btnVirtualBank.ButtonColorTop = System.Drawing.Color.DodgerBlue;
            this.btnVirtualBank.CornerRadius = 3;
            this.btnVirtualBank.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnVirtualBank.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.btnVirtualBank.Location = new System.Drawing.Point(641, 174);
            this.btnVirtualBank.Name = "btnVirtualBank";
            this.btnVirtualBank.PulseSpeed = 1000F;
            this.btnVirtualBank.PulseWidth = 1;
            this.btnVirtualBank.ShapeType = PulseButton.PulseButton.Shape.Circular;
            this.btnVirtualBank.Size = new System.Drawing.Size(70, 22);
            this.btnVirtualBank.TabIndex = 370;
            this.btnVirtualBank.Text = "계좌관리";
            this.btnVirtualBank.UseVisualStyleBackColor = true;
            this.btnVirtualBank.Click += new System.EventHandler(this.btnVirtualBank_Click);
            // 
            // virtualBank
            // 
            this.virtualBank.DropDownHeight = 200;
            this.virtualBank.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.virtualBank.FormattingEnabled = true;
            this.virtualBank.IntegralHeight = false;
            this.virtualBank.Location = new System.Drawing.Point(522, 175);
            this.virtualBank.Name = "virtualBank";
            this.virtualBank.Size = new System.Drawing.Size(117, 20);
            this.virtualBank.TabIndex = 335;
            // 
            // label26
            // 
            this.label26.BackColor = System.Drawing.Color.Azure;
            this.label26.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label26.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label26.Location = new System.Drawing.Point(277, 175);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(70, 30);
            this.label26.TabIndex = 367;
            this.label26.Text = "가상계좌";
            this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cashInfo
            // 
            this.cashInfo.AutoSize = true;
            this.cashInfo.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cashInfo.Location = new System.Drawing.Point(562, 111);
            this.cashInfo.Name = "cashInfo";
            this.cashInfo.Size = new System.Drawing.Size(75, 12);
            this.cashInfo.TabIndex = 360;
            this.cashInfo.Text = "0원(0원/0원)";
            // 
            // label23
            // 
            this.label23.BackColor = System.Drawing.Color.Azure;
            this.label23.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label23.Font = new System.Drawing.Font("굴림", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label23.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label23.Location = new System.Drawing.Point(450, 106);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(110, 21);
            this.label23.TabIndex = 359;
            this.label23.Text = "합계(캐쉬/미납)";
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pcsSort
            // 
            this.pcsSort.AutoSize = true;
            this.pcsSort.ForeColor = System.Drawing.SystemColors.ControlText;
            this.pcsSort.Location = new System.Drawing.Point(349, 87);
            this.pcsSort.Name = "pcsSort";
            this.pcsSort.Size = new System.Drawing.Size(65, 12);
            this.pcsSort.TabIndex = 358;
            this.pcsSort.Text = "개통시생성";
            // 
            // joinDate
            // 
            this.joinDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.joinDate.Location = new System.Drawing.Point(349, 106);
            this.joinDate.Name = "joinDate";
            this.joinDate.Size = new System.Drawing.Size(99, 21);
            this.joinDate.TabIndex = 330;
            this.joinDate.Value = new System.DateTime(2011, 8, 2, 0, 0, 0, 0);
            // 
            // label18
            // 
            this.label18.BackColor = System.Drawing.Color.Azure;
            this.label18.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label18.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label18.Location = new System.Drawing.Point(277, 106);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(70, 21);
            this.label18.TabIndex = 354;
            this.label18.Text = "입사일";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label17
            // 
            this.label17.BackColor = System.Drawing.Color.Azure;
            this.label17.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label17.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label17.Location = new System.Drawing.Point(277, 83);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(70, 21);
            this.label17.TabIndex = 352;
            this.label17.Text = "단말정보";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // openTypeInfo
            // 
            this.openTypeInfo.AutoSize = true;
            this.openTypeInfo.ForeColor = System.Drawing.SystemColors.ControlText;
            this.openTypeInfo.Location = new System.Drawing.Point(349, 64);
            this.openTypeInfo.Name = "openTypeInfo";
            this.openTypeInfo.Size = new System.Drawing.Size(51, 12);
            this.openTypeInfo.TabIndex = 350;
            this.openTypeInfo.Text = "등록(--)";
            // 
            // label15
            // 
            this.label15.BackColor = System.Drawing.Color.Azure;
            this.label15.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label15.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label15.Location = new System.Drawing.Point(277, 60);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(70, 21);
            this.label15.TabIndex = 349;
            this.label15.Text = "서비스상태";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // driverPart
            // 
            this.driverPart.DropDownHeight = 200;
            this.driverPart.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.driverPart.FormattingEnabled = true;
            this.driverPart.IntegralHeight = false;
            this.driverPart.Location = new System.Drawing.Point(80, 199);
            this.driverPart.Name = "driverPart";
            this.driverPart.Size = new System.Drawing.Size(61, 20);
            this.driverPart.TabIndex = 315;
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.PaleTurquoise;
            this.label9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label9.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label9.Location = new System.Drawing.Point(8, 198);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(70, 21);
            this.label9.TabIndex = 322;
            this.label9.Text = "기사구분";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // smokingYN
            // 
            this.smokingYN.AutoSize = true;
            this.smokingYN.Checked = true;
            this.smokingYN.CheckState = System.Windows.Forms.CheckState.Checked;
            this.smokingYN.ForeColor = System.Drawing.SystemColors.ControlText;
            this.smokingYN.Location = new System.Drawing.Point(195, 179);
            this.smokingYN.Name = "smokingYN";
            this.smokingYN.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.smokingYN.Size = new System.Drawing.Size(72, 16);
            this.smokingYN.TabIndex = 321;
            this.smokingYN.Text = "흡연여부";
            this.smokingYN.UseVisualStyleBackColor = true;
            // 
            // licenseStick
            // 
            this.licenseStick.AutoSize = true;
            this.licenseStick.Checked = true;
            this.licenseStick.CheckState = System.Windows.Forms.CheckState.Checked;
            this.licenseStick.ForeColor = System.Drawing.SystemColors.ControlText;
            this.licenseStick.Location = new System.Drawing.Point(195, 200);
            this.licenseStick.Name = "licenseStick";
            this.licenseStick.Size = new System.Drawing.Size(72, 16);
            this.licenseStick.TabIndex = 320;
            this.licenseStick.Text = "스틱여부";
            this.licenseStick.UseVisualStyleBackColor = true;
            // 
            // licenseType
            // 
            this.licenseType.DropDownHeight = 200;
            this.licenseType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.licenseType.FormattingEnabled = true;
            this.licenseType.IntegralHeight = false;
            this.licenseType.Location = new System.Drawing.Point(80, 221);
            this.licenseType.Name = "licenseType";
            this.licenseType.Size = new System.Drawing.Size(61, 20);
            this.licenseType.TabIndex = 316;
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.PaleTurquoise;
            this.label8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label8.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label8.Location = new System.Drawing.Point(8, 221);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(70, 21);
            this.label8.TabIndex = 318;
            this.label8.Text = "면허종류";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // driverGrade
            // 
            this.driverGrade.DropDownHeight = 200;
            this.driverGrade.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.driverGrade.FormattingEnabled = true;
            this.driverGrade.IntegralHeight = false;
            this.driverGrade.Location = new System.Drawing.Point(143, 107);
            this.driverGrade.Name = "driverGrade";
            this.driverGrade.Size = new System.Drawing.Size(49, 20);
            this.driverGrade.TabIndex = 309;
            // 
            // driverName
            // 
            this.driverName.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.driverName.Location = new System.Drawing.Point(126, 83);
            this.driverName.Name = "driverName";
            this.driverName.Size = new System.Drawing.Size(82, 21);
            this.driverName.TabIndex = 308;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.PaleTurquoise;
            this.label3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label3.Font = new System.Drawing.Font("굴림", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label3.Location = new System.Drawing.Point(8, 83);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(85, 21);
            this.label3.TabIndex = 307;
            this.label3.Text = "접두/이름/접미";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // driverNum
            // 
            this.driverNum.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.driverNum.Location = new System.Drawing.Point(155, 60);
            this.driverNum.Name = "driverNum";
            this.driverNum.Size = new System.Drawing.Size(53, 21);
            this.driverNum.TabIndex = 306;
            // 
            // driverId
            // 
            this.driverId.BackColor = System.Drawing.SystemColors.Control;
            this.driverId.Location = new System.Drawing.Point(95, 60);
            this.driverId.Name = "driverId";
            this.driverId.ReadOnly = true;
            this.driverId.Size = new System.Drawing.Size(58, 21);
            this.driverId.TabIndex = 305;
            this.driverId.Text = "자동생성";
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.PaleTurquoise;
            this.label2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label2.Font = new System.Drawing.Font("굴림", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label2.Location = new System.Drawing.Point(8, 60);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(85, 21);
            this.label2.TabIndex = 304;
            this.label2.Text = "ID/사번/CRM";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.PaleTurquoise;
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label1.Location = new System.Drawing.Point(8, 37);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(70, 21);
            this.label1.TabIndex = 302;
            this.label1.Text = "지사/상태";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // serviceLists
            // 
            this.serviceLists.Controls.Add(this.service);
            this.serviceLists.Controls.Add(this.label13);
            this.serviceLists.Location = new System.Drawing.Point(274, 11);
            this.serviceLists.Margin = new System.Windows.Forms.Padding(0);
            this.serviceLists.Name = "serviceLists";
            this.serviceLists.Size = new System.Drawing.Size(431, 25);
            this.serviceLists.TabIndex = 345;
            // 
            // service
            // 
            this.service.DropDownHeight = 200;
            this.service.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.service.Font = new System.Drawing.Font("굴림", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.service.FormattingEnabled = true;
            this.service.IntegralHeight = false;
            this.service.Location = new System.Drawing.Point(365, 2);
            this.service.Name = "service";
            this.service.Size = new System.Drawing.Size(66, 19);
            this.service.TabIndex = 388;
            this.service.SelectionChangeCommitted += new System.EventHandler(this.service_SelectionChangeCommitted);
            // 
            // label13
            // 
            this.label13.BackColor = System.Drawing.Color.Azure;
            this.label13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label13.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label13.Location = new System.Drawing.Point(3, 2);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(70, 21);
            this.label13.TabIndex = 344;
            this.label13.Text = "서비스";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnRegs
            // 
            this.btnRegs.ButtonColorBottom = System.Drawing.Color.YellowGreen;
            this.btnRegs.ButtonColorTop = System.Drawing.Color.DarkGreen;
            this.btnRegs.CornerRadius = 3;
            this.btnRegs.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRegs.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnRegs.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.btnRegs.Location = new System.Drawing.Point(210, 507);
            this.btnRegs.Name = "btnRegs";
            this.btnRegs.PulseSpeed = 1000F;
            this.btnRegs.PulseWidth = 1;
            this.btnRegs.ShapeType = PulseButton.PulseButton.Shape.Circular;
            this.btnRegs.Size = new System.Drawing.Size(60, 30);
            this.btnRegs.TabIndex = 345;
            this.btnRegs.Text = "계속등록";
            this.btnRegs.UseVisualStyleBackColor = true;
            this.btnRegs.Click += new System.EventHandler(this.btnRegs_Click);
            // 
            // btnDel
            // 
            this.btnDel.ButtonColorBottom = System.Drawing.Color.YellowGreen;
            this.btnDel.ButtonColorTop = System.Drawing.Color.DarkGreen;
            this.btnDel.CornerRadius = 3;
            this.btnDel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDel.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnDel.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.btnDel.Location = new System.Drawing.Point(621, 507);
            this.btnDel.Name = "btnDel";
            this.btnDel.PulseSpeed = 1000F;
            this.btnDel.PulseWidth = 1;
            this.btnDel.ShapeType = PulseButton.PulseButton.Shape.Circular;
            this.btnDel.Size = new System.Drawing.Size(45, 30);
            this.btnDel.TabIndex = 335;
            this.btnDel.Text = "삭제";
            this.btnDel.UseVisualStyleBackColor = true;
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // btnMove
            // 
            this.btnMove.ButtonColorBottom = System.Drawing.Color.YellowGreen;
            this.btnMove.ButtonColorTop = System.Drawing.Color.DarkGreen;
            this.btnMove.CornerRadius = 3;
            this.btnMove.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnMove.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnMove.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.btnMove.Location = new System.Drawing.Point(475, 507);
            this.btnMove.Name = "btnMove";
            this.btnMove.PulseSpeed = 1000F;
            this.btnMove.PulseWidth = 1;
            this.btnMove.ShapeType = PulseButton.PulseButton.Shape.Circular;
            this.btnMove.Size = new System.Drawing.Size(60, 30);
            this.btnMove.TabIndex = 336;
            this.btnMove.Text = "지사이관";
            this.btnMove.UseVisualStyleBackColor = true;
            this.btnMove.Click += new System.EventHandler(this.btnMove_Click);
            // 
            // btnReg
            // 
            this.btnReg.ButtonColorBottom = System.Drawing.Color.YellowGreen;
            this.btnReg.ButtonColorTop = System.Drawing.Color.DarkGreen;
            this.btnReg.CornerRadius = 3;
            this.btnReg.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnReg.Font = new System.Drawing.Font("굴림", 9F);
            this.btnReg.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.btnReg.Location = new System.Drawing.Point(271, 507);
            this.btnReg.Name = "btnReg";
            this.btnReg.PulseSpeed = 1000F;
            this.btnReg.PulseWidth = 1;
            this.btnReg.ShapeType = PulseButton.PulseButton.Shape.Circular;
            this.btnReg.Size = new System.Drawing.Size(40, 30);
            this.btnReg.TabIndex = 344;
            this.btnReg.Text = "저장";
            this.btnReg.UseVisualStyleBackColor = true;
            this.btnReg.Click += new System.EventHandler(this.btnReg_Click);
            // 
            // tabPage5
            // 
            this.tabPage5.Location = new System.Drawing.Point(4, 21);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage5.Size = new System.Drawing.Size(636, 106);
            this.tabPage5.TabIndex = 0;
            this.tabPage5.Text = "보험/콜비";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // tabPage6
            // 
            this.tabPage6.Location = new System.Drawing.Point(4, 21);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage6.Size = new System.Drawing.Size(636, 106);
            this.tabPage6.TabIndex = 1;
            this.tabPage6.Text = "차량정보";
            this.tabPage6.UseVisualStyleBackColor = true;
            // 
            // tabPage7
            // 
            this.tabPage7.Location = new System.Drawing.Point(4, 21);
            this.tabPage7.Name = "tabPage7";
            this.tabPage7.Size = new System.Drawing.Size(636, 106);
            this.tabPage7.TabIndex = 2;
            this.tabPage7.Text = "셔틀";
            this.tabPage7.UseVisualStyleBackColor = true;
            // 
            // tabPage8
            // 
            this.tabPage8.Location = new System.Drawing.Point(4, 21);
            this.tabPage8.Name = "tabPage8";
            this.tabPage8.Size = new System.Drawing.Size(636, 106);
            this.tabPage8.TabIndex = 3;
            this.tabPage8.Text = "멀티오더";
            this.tabPage8.UseVisualStyleBackColor = true;
            // 
            // tab5
            // 
            this.tab5.Controls.Add(this.tabHis1);
            this.tab5.Controls.Add(this.tabHis2);
            this.tab5.Controls.Add(this.tabHis3);
            this.tab5.Controls.Add(this.tabHis4);
            this.tab5.Controls.Add(this.tabHis5);
            this.tab5.Location = new System.Drawing.Point(12, 536);
            this.tab5.Name = "tab5";
            this.tab5.SelectedIndex = 0;
            this.tab5.Size = new System.Drawing.Size(702, 202);
            this.tab5.TabIndex = 390;
            // 
            // tabHis1
            // 
            this.tabHis1.Controls.Add(this.uDriverCash);
            this.tabHis1.Location = new System.Drawing.Point(4, 22);
            this.tabHis1.Name = "tabHis1";
            this.tabHis1.Padding = new System.Windows.Forms.Padding(3);
            this.tabHis1.Size = new System.Drawing.Size(694, 176);
            this.tabHis1.TabIndex = 0;
            this.tabHis1.Text = "기사캐쉬";
            this.tabHis1.UseVisualStyleBackColor = true;
            // 
            // uDriverCash
            // 
            this.uDriverCash.Location = new System.Drawing.Point(0, 0);
            this.uDriverCash.Name = "uDriverCash";
            this.uDriverCash.Size = new System.Drawing.Size(695, 210);
            this.uDriverCash.TabIndex = 0;
            // 
            // tabHis2
            // 
            this.tabHis2.Controls.Add(this.uDriverCall);
            this.tabHis2.Location = new System.Drawing.Point(4, 22);
            this.tabHis2.Name = "tabHis2";
            this.tabHis2.Padding = new System.Windows.Forms.Padding(3);
            this.tabHis2.Size = new System.Drawing.Size(694, 176);
            this.tabHis2.TabIndex = 1;
            this.tabHis2.Text = "기사콜";
            this.tabHis2.UseVisualStyleBackColor = true;
            // 
            // uDriverCall
            // 
            this.uDriverCall.Location = new System.Drawing.Point(0, 0);
            this.uDriverCall.Name = "uDriverCall";
            this.uDriverCall.Size = new System.Drawing.Size(690, 210);
            this.uDriverCall.TabIndex = 0;
            // 
            // tabHis3
            // 
            this.tabHis3.Controls.Add(this.uDriverOpenType);
            this.tabHis3.Location = new System.Drawing.Point(4, 22);
            this.tabHis3.Name = "tabHis3";
            this.tabHis3.Size = new System.Drawing.Size(694, 176);
            this.tabHis3.TabIndex = 2;
            this.tabHis3.Text = "기사상태";
            this.tabHis3.UseVisualStyleBackColor = true;
            // 
            // uDriverOpenType
            // 
            this.uDriverOpenType.Location = new System.Drawing.Point(0, 0);
            this.uDriverOpenType.Name = "uDriverOpenType";
            this.uDriverOpenType.Size = new System.Drawing.Size(690, 210);
            this.uDriverOpenType.TabIndex = 0;
            // 
            // tabHis4
            // 
            this.tabHis4.Controls.Add(this.uDriverPenalty);
            this.tabHis4.Location = new System.Drawing.Point(4, 22);
            this.tabHis4.Name = "tabHis4";
            this.tabHis4.Size = new System.Drawing.Size(694, 176);
            this.tabHis4.TabIndex = 3;
            this.tabHis4.Text = "패널티";
            this.tabHis4.UseVisualStyleBackColor = true;
            // 
            // uDriverPenalty
            // 
            this.uDriverPenalty.Location = new System.Drawing.Point(0, 0);
            this.uDriverPenalty.Name = "uDriverPenalty";
            this.uDriverPenalty.Size = new System.Drawing.Size(690, 210);
            this.uDriverPenalty.TabIndex = 0;
            // 
            // tabHis5
            // 
            this.tabHis5.Controls.Add(this.uDriverOutCash);
            this.tabHis5.Location = new System.Drawing.Point(4, 22);
            this.tabHis5.Name = "tabHis5";
            this.tabHis5.Size = new System.Drawing.Size(694, 176);
            this.tabHis5.TabIndex = 4;
            this.tabHis5.Text = "미납캐쉬";
            this.tabHis5.UseVisualStyleBackColor = true;
            // 
            // uDriverOutCash
            // 
            this.uDriverOutCash.Location = new System.Drawing.Point(0, 0);
            this.uDriverOutCash.Name = "uDriverOutCash";
            this.uDriverOutCash.Size = new System.Drawing.Size(695, 210);
            this.uDriverOutCash.TabIndex = 0;
            // 
            // btnChange
            // 
            this.btnChange.ButtonColorBottom = System.Drawing.Color.YellowGreen;
            this.btnChange.ButtonColorTop = System.Drawing.Color.DarkGreen;
            this.btnChange.CornerRadius = 3;
            this.btnChange.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnChange.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnChange.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.btnChange.Location = new System.Drawing.Point(414, 507);
            this.btnChange.Name = "btnChange";
            this.btnChange.PulseSpeed = 1000F;
            this.btnChange.PulseWidth = 1;
            this.btnChange.ShapeType = PulseButton.PulseButton.Shape.Circular;
            this.btnChange.Size = new System.Drawing.Size(60, 30);
            this.btnChange.TabIndex = 391;
            this.btnChange.Text = "상태변경";
            this.btnChange.UseVisualStyleBackColor = true;
            this.btnChange.Click += new System.EventHandler(this.btnChange_Click);
            // 
            // openFile
            // 
            this.openFile.FileName = "openFileDialog1";
            // 
            // btnCash
            // 
            this.btnCash.ButtonColorBottom = System.Drawing.Color.YellowGreen;
            this.btnCash.ButtonColorTop = System.Drawing.Color.DarkGreen;
            this.btnCash.CornerRadius = 3;
            this.btnCash.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCash.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnCash.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.btnCash.Location = new System.Drawing.Point(353, 507);
            this.btnCash.Name = "btnCash";
            this.btnCash.PulseSpeed = 1000F;
            this.btnCash.PulseWidth = 1;
            this.btnCash.ShapeType = PulseButton.PulseButton.Shape.Circular;
            this.btnCash.Size = new System.Drawing.Size(60, 30);
            this.btnCash.TabIndex = 392;
            this.btnCash.Text = "캐쉬충전";
            this.btnCash.UseVisualStyleBackColor = true;
            this.btnCash.Click += new System.EventHandler(this.btnCash_Click);
            // 
            // btnClose
            // 
            this.btnClose.ButtonColorBottom = System.Drawing.Color.YellowGreen;
            this.btnClose.ButtonColorTop = System.Drawing.Color.DarkGreen;
            this.btnClose.CornerRadius = 3;
            this.btnClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClose.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnClose.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.btnClose.Location = new System.Drawing.Point(667, 507);
            this.btnClose.Name = "btnClose";
            this.btnClose.PulseSpeed = 1000F;
            this.btnClose.PulseWidth = 1;
            this.btnClose.ShapeType = PulseButton.PulseButton.Shape.Circular;
            this.btnClose.Size = new System.Drawing.Size(45, 30);
            this.btnClose.TabIndex = 393;
            this.btnClose.Text = "닫기";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnRecord
            // 
            this.btnRecord.ButtonColorBottom = System.Drawing.Color.YellowGreen;
            this.btnRecord.ButtonColorTop = System.Drawing.Color.DarkGreen;
            this.btnRecord.CornerRadius = 3;
            this.btnRecord.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRecord.Font = new System.Drawing.Font("굴림", 9F);
            this.btnRecord.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.btnRecord.Location = new System.Drawing.Point(312, 507);
            this.btnRecord.Name = "btnRecord";
            this.btnRecord.PulseSpeed = 1000F;
            this.btnRecord.PulseWidth = 1;
            this.btnRecord.ShapeType = PulseButton.PulseButton.Shape.Circular;
            this.btnRecord.Size = new System.Drawing.Size(40, 30);
            this.btnRecord.TabIndex = 394;
            this.btnRecord.Text = "이력";
            this.btnRecord.UseVisualStyleBackColor = true;
            this.btnRecord.Click += new System.EventHandler(this.btnRecord_Click);
            // 
            // btnWarn
            // 
            this.btnWarn.ButtonColorBottom = System.Drawing.Color.YellowGreen;
            this.btnWarn.ButtonColorTop = System.Drawing.Color.DarkGreen;
            this.btnWarn.CornerRadius = 3;
            this.btnWarn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnWarn.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnWarn.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.btnWarn.Location = new System.Drawing.Point(538, 507);
            this.btnWarn.Name = "btnWarn";
            this.btnWarn.PulseSpeed = 1000F;
            this.btnWarn.PulseWidth = 1;
            this.btnWarn.ShapeType = PulseButton.PulseButton.Shape.Circular;
            this.btnWarn.Size = new System.Drawing.Size(81, 30);
            this.btnWarn.TabIndex = 395;
            this.btnWarn.Text = "배차제한이력";
            this.btnWarn.UseVisualStyleBackColor = true;
            this.btnWarn.Click += new System.EventHandler(this.btnWarn_Click);
            // 
            // label25
            // 
            this.label25.BackColor = System.Drawing.Color.Azure;
            this.label25.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label25.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label25.Location = new System.Drawing.Point(277, 347);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(70, 21);
            this.label25.TabIndex = 439;
            this.label25.Text = "배차패널티";
            this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // OrderPenaltyUseY
            // 
            this.OrderPenaltyUseY.AutoCheck = false;
            this.OrderPenaltyUseY.AutoSize = true;
            this.OrderPenaltyUseY.Checked = true;
            this.OrderPenaltyUseY.ForeColor = System.Drawing.SystemColors.ControlText;
            this.OrderPenaltyUseY.Location = new System.Drawing.Point(350, 349);
            this.OrderPenaltyUseY.Name = "OrderPenaltyUseY";
            this.OrderPenaltyUseY.Size = new System.Drawing.Size(47, 16);
            this.OrderPenaltyUseY.TabIndex = 440;
            this.OrderPenaltyUseY.Text = "사용";
            this.OrderPenaltyUseY.UseVisualStyleBackColor = true;
            this.OrderPenaltyUseY.Click += new System.EventHandler(this.OrderPenaltyUseY_Click);
            // 
            // OrderPenaltyUseN
            // 
            this.OrderPenaltyUseN.AutoCheck = false;
            this.OrderPenaltyUseN.AutoSize = true;
            this.OrderPenaltyUseN.ForeColor = System.Drawing.SystemColors.ControlText;
            this.OrderPenaltyUseN.Location = new System.Drawing.Point(403, 349);
            this.OrderPenaltyUseN.Name = "OrderPenaltyUseN";
            this.OrderPenaltyUseN.Size = new System.Drawing.Size(59, 16);
            this.OrderPenaltyUseN.TabIndex = 441;
            this.OrderPenaltyUseN.TabStop = true;
            this.OrderPenaltyUseN.Text = "미사용";
            this.OrderPenaltyUseN.UseVisualStyleBackColor = true;
            this.OrderPenaltyUseN.Click += new System.EventHandler(this.OrderPenaltyUseN_Click);
            // 
            // SpInsuranceTypeS
            // 
            this.SpInsuranceTypeS.AutoCheck = false;
            this.SpInsuranceTypeS.AutoSize = true;
            this.SpInsuranceTypeS.Enabled = false;
            this.SpInsuranceTypeS.ForeColor = System.Drawing.SystemColors.ControlText;
            this.SpInsuranceTypeS.Location = new System.Drawing.Point(83, 318);
            this.SpInsuranceTypeS.Name = "SpInsuranceTypeS";
            this.SpInsuranceTypeS.Size = new System.Drawing.Size(47, 16);
            this.SpInsuranceTypeS.TabIndex = 442;
            this.SpInsuranceTypeS.Text = "단기";
            this.SpInsuranceTypeS.UseVisualStyleBackColor = true;
            this.SpInsuranceTypeS.Click += new System.EventHandler(this.SpInsuranceTypeS_Click);
            // 
            // SpInsuranceTypeL
            // 
            this.SpInsuranceTypeL.AutoCheck = false;
            this.SpInsuranceTypeL.AutoSize = true;
            this.SpInsuranceTypeL.Checked = true;
            this.SpInsuranceTypeL.Enabled = false;
            this.SpInsuranceTypeL.ForeColor = System.Drawing.SystemColors.ControlText;
            this.SpInsuranceTypeL.Location = new System.Drawing.Point(136, 318);
            this.SpInsuranceTypeL.Name = "SpInsuranceTypeL";
            this.SpInsuranceTypeL.Size = new System.Drawing.Size(47, 16);
            this.SpInsuranceTypeL.TabIndex = 443;
            this.SpInsuranceTypeL.TabStop = true;
            this.SpInsuranceTypeL.Text = "일반";
            this.SpInsuranceTypeL.UseVisualStyleBackColor = true;
            this.SpInsuranceTypeL.Click += new System.EventHandler(this.SpInsuranceTypeL_Click);
            // 
            // ChiefYN
            // 
            this.ChiefYN.AutoSize = true;
            this.ChiefYN.Enabled = false;
            this.ChiefYN.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ChiefYN.Location = new System.Drawing.Point(190, 319);
            this.ChiefYN.Name = "ChiefYN";
            this.ChiefYN.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ChiefYN.Size = new System.Drawing.Size(15, 14);
            this.ChiefYN.TabIndex = 389;
            this.ChiefYN.UseVisualStyleBackColor = true;
            this.ChiefYN.CheckedChanged += new System.EventHandler(this.chargeDateYN_CheckedChanged);
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label27.Location = new System.Drawing.Point(206, 320);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(41, 12);
            this.label27.TabIndex = 389;
            this.label27.Text = "사업자";
            // 
            // DriverInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.ClientSize = new System.Drawing.Size(723, 739);
            this.Controls.Add(this.btnWarn);
            this.Controls.Add(this.btnRecord);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnCash);
            this.Controls.Add(this.btnChange);
            this.Controls.Add(this.btnReg);
            this.Controls.Add(this.btnMove);
            this.Controls.Add(this.btnDel);
            this.Controls.Add(this.btnRegs);
            this.Controls.Add(this.tab5);
            this.Controls.Add(this.groupBox1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DriverInfo";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "기사기본정보";
            this.Load += new System.EventHandler(this.DriverInfo_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.DriverInfo_FormClosed);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.pnTip.ResumeLayout(false);
            this.pnTip.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabInfo2.ResumeLayout(false);
            this.tabInfo3.ResumeLayout(false);
            this.pnChargeDate.ResumeLayout(false);
            this.pnChargeDate.PerformLayout();
            this.serviceLists.ResumeLayout(false);
            this.tab5.ResumeLayout(false);
            this.tabHis1.ResumeLayout(false);
            this.tabHis2.ResumeLayout(false);
            this.tabHis3.ResumeLayout(false);
            this.tabHis4.ResumeLayout(false);
            this.tabHis5.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
