namespace Client.Driver
{
    partial class MobileRegistration
    {
        /// <summary> 
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// 진행표시
        /// </summary>
        private Client.Driver.Common.IngBar mIngBar = new Client.Driver.Common.IngBar();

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

        #region 구성 요소 디자이너에서 생성한 코드

        /// <summary> 
        /// 디자이너 지원에 필요한 메서드입니다.
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MobileRegistration));
            this.btnDriver = new PulseButton.PulseButton();
            this.info = new System.Windows.Forms.Label();
            this.group1 = new System.Windows.Forms.GroupBox();
            this.searchBranch = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.searchHead = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.searchCity = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.searchArea = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.listDriver = new System.Windows.Forms.ListView();
            this.번호 = new System.Windows.Forms.ColumnHeader();
            this.신청일 = new System.Windows.Forms.ColumnHeader();
            this.신청보험 = new System.Windows.Forms.ColumnHeader();
            this.대리_신청상태 = new System.Windows.Forms.ColumnHeader();
            this.탁송_신청상태 = new System.Windows.Forms.ColumnHeader();
            this.이름 = new System.Windows.Forms.ColumnHeader();
            this.주민번호 = new System.Windows.Forms.ColumnHeader();
            this.단말번호 = new System.Windows.Forms.ColumnHeader();
            this.면허종류 = new System.Windows.Forms.ColumnHeader();
            this.면허번호 = new System.Windows.Forms.ColumnHeader();
            this.수동차량_운행여부 = new System.Windows.Forms.ColumnHeader();
            this.imgHeight = new System.Windows.Forms.ImageList(this.components);
            this.searchPcsNum = new System.Windows.Forms.TextBox();
            this.searchName = new System.Windows.Forms.TextBox();
            this.insuranseType = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.searchChk1 = new System.Windows.Forms.CheckBox();
            this.btnSearch = new PulseButton.PulseButton();
            this.searchFlag1 = new System.Windows.Forms.ComboBox();
            this.lbDate1 = new System.Windows.Forms.Label();
            this.searchEndDay1 = new System.Windows.Forms.DateTimePicker();
            this.searchStartDay1 = new System.Windows.Forms.DateTimePicker();
            this.label6 = new System.Windows.Forms.Label();
            this.chkAll = new System.Windows.Forms.CheckBox();
            this.group2 = new System.Windows.Forms.GroupBox();
            this.signUpStatus = new System.Windows.Forms.ComboBox();
            this.saveFile = new System.Windows.Forms.SaveFileDialog();
            this.openFile = new System.Windows.Forms.OpenFileDialog();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.signUpConStatus = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.group1.SuspendLayout();
            this.group2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnDriver
            // 
            this.btnDriver.ButtonColorBottom = System.Drawing.Color.LightSkyBlue;
            this.btnDriver.ButtonColorTop = System.Drawing.Color.DodgerBlue;
            this.btnDriver.CornerRadius = 3;
            this.btnDriver.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDriver.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.btnDriver.Location = new System.Drawing.Point(906, 96);
            this.btnDriver.Name = "btnDriver";
            this.btnDriver.PulseSpeed = 1000F;
            this.btnDriver.PulseWidth = 1;
            this.btnDriver.ShapeType = PulseButton.PulseButton.Shape.RoundedRectangle;
            this.btnDriver.Size = new System.Drawing.Size(75, 22);
            this.btnDriver.TabIndex = 375;
            this.btnDriver.Text = "기사 등록";
            this.btnDriver.UseVisualStyleBackColor = true;
            this.btnDriver.Click += new System.EventHandler(this.btnDriver_Click);
            // 
            // info
            // 
            this.info.AutoSize = true;
            this.info.Location = new System.Drawing.Point(11, 106);
            this.info.Name = "info";
            this.info.Size = new System.Drawing.Size(43, 12);
            this.info.TabIndex = 371;
            this.info.Text = "총: 0명";
            // 
            // group1
            // 
            this.group1.Controls.Add(this.searchBranch);
            this.group1.Controls.Add(this.label5);
            this.group1.Controls.Add(this.searchHead);
            this.group1.Controls.Add(this.label4);
            this.group1.Controls.Add(this.searchCity);
            this.group1.Controls.Add(this.label3);
            this.group1.Controls.Add(this.searchArea);
            this.group1.Controls.Add(this.label2);
            this.group1.ForeColor = System.Drawing.Color.Black;
            this.group1.Location = new System.Drawing.Point(2, 10);
            this.group1.Name = "group1";
            this.group1.Size = new System.Drawing.Size(481, 44);
            this.group1.TabIndex = 368;
            this.group1.TabStop = false;
            // 
            // searchBranch
            // 
            this.searchBranch.DropDownHeight = 200;
            this.searchBranch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.searchBranch.DropDownWidth = 150;
            this.searchBranch.FormattingEnabled = true;
            this.searchBranch.IntegralHeight = false;
            this.searchBranch.Location = new System.Drawing.Point(366, 16);
            this.searchBranch.Name = "searchBranch";
            this.searchBranch.Size = new System.Drawing.Size(110, 20);
            this.searchBranch.TabIndex = 158;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(336, 20);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(29, 12);
            this.label5.TabIndex = 157;
            this.label5.Text = "지사";
            // 
            // searchHead
            // 
            this.searchHead.DropDownHeight = 200;
            this.searchHead.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.searchHead.DropDownWidth = 150;
            this.searchHead.FormattingEnabled = true;
            this.searchHead.IntegralHeight = false;
            this.searchHead.Location = new System.Drawing.Point(222, 16);
            this.searchHead.Name = "searchHead";
            this.searchHead.Size = new System.Drawing.Size(110, 20);
            this.searchHead.TabIndex = 156;
            this.searchHead.SelectionChangeCommitted += new System.EventHandler(this.searchHead_SelectionChangeCommitted);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(191, 20);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(29, 12);
            this.label4.TabIndex = 154;
            this.label4.Text = "본사";
            // 
            // searchCity
            // 
            this.searchCity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.searchCity.FormattingEnabled = true;
            this.searchCity.Location = new System.Drawing.Point(129, 16);
            this.searchCity.Name = "searchCity";
            this.searchCity.Size = new System.Drawing.Size(60, 20);
            this.searchCity.TabIndex = 153;
            this.searchCity.SelectionChangeCommitted += new System.EventHandler(this.searchCity_SelectionChangeCommitted);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(97, 21);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(29, 12);
            this.label3.TabIndex = 152;
            this.label3.Text = "지역";
            // 
            // searchArea
            // 
            this.searchArea.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.searchArea.Enabled = false;
            this.searchArea.FormattingEnabled = true;
            this.searchArea.Location = new System.Drawing.Point(34, 16);
            this.searchArea.Name = "searchArea";
            this.searchArea.Size = new System.Drawing.Size(60, 20);
            this.searchArea.TabIndex = 151;
            this.searchArea.SelectionChangeCommitted += new System.EventHandler(this.searchArea_SelectionChangeCommitted);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(5, 20);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(29, 12);
            this.label2.TabIndex = 150;
            this.label2.Text = "권역";
            // 
            // listDriver
            // 
            this.listDriver.AllowColumnReorder = true;
            this.listDriver.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.번호,
            this.신청일,
            this.신청보험,
            this.대리_신청상태,
            this.탁송_신청상태,
            this.이름,
            this.주민번호,
            this.단말번호,
            this.면허종류,
            this.면허번호,
            this.수동차량_운행여부});
            this.listDriver.ForeColor = System.Drawing.SystemColors.WindowText;
            this.listDriver.FullRowSelect = true;
            this.listDriver.GridLines = true;
            this.listDriver.HideSelection = false;
            this.listDriver.Location = new System.Drawing.Point(7, 120);
            this.listDriver.Name = "listDriver";
            this.listDriver.Size = new System.Drawing.Size(989, 551);
            this.listDriver.SmallImageList = this.imgHeight;
            this.listDriver.TabIndex = 372;
            this.listDriver.UseCompatibleStateImageBehavior = false;
            this.listDriver.View = System.Windows.Forms.View.Details;
            this.listDriver.VirtualListSize = 100;
            this.listDriver.MouseClick += new System.Windows.Forms.MouseEventHandler(this.listDriver_MouseClick);
            this.listDriver.SelectedIndexChanged += new System.EventHandler(this.listDriver_SelectedIndexChanged);
            this.listDriver.DoubleClick += new System.EventHandler(this.listDriver_DoubleClick);
            this.listDriver.MouseUp += new System.Windows.Forms.MouseEventHandler(this.listDriver_MouseUp);
            this.listDriver.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.listDriver_ColumnClick);
            this.listDriver.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.listDriver_ItemSelectionChanged);
            this.listDriver.Click += new System.EventHandler(this.listDriver_Click);
            // 
            // 번호
            // 
            this.번호.Name = "번호";
            this.번호.Text = "번호";
            this.번호.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.번호.Width = 80;
            // 
            // 신청일
            // 
            this.신청일.Name = "신청일";
            this.신청일.Text = "신청일";
            this.신청일.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.신청일.Width = 150;
            // 
            // 신청보험
            // 
            this.신청보험.Name = "신청보험";
            this.신청보험.Text = "신청보험";
            this.신청보험.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.신청보험.Width = 100;
            // 
            // 대리_신청상태
            // 
            this.대리_신청상태.Name = "대리_신청상태";
            this.대리_신청상태.Text = "대리_신청상태";
            this.대리_신청상태.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.대리_신청상태.Width = 100;
            // 
            // 탁송_신청상태
            // 
            this.탁송_신청상태.Name = "탁송_신청상태";
            this.탁송_신청상태.Text = "탁송_신청상태";
            this.탁송_신청상태.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.탁송_신청상태.Width = 100;
            // 
            // 이름
            // 
            this.이름.Name = "이름";
            this.이름.Text = "이름";
            this.이름.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.이름.Width = 100;
            // 
            // 주민번호
            // 
            this.주민번호.Name = "주민번호";
            this.주민번호.Text = "주민번호";
            this.주민번호.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.주민번호.Width = 150;
            // 
            // 단말번호
            // 
            this.단말번호.Name = "단말번호";
            this.단말번호.Text = "단말번호";
            this.단말번호.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.단말번호.Width = 150;
            // 
            // 면허종류
            // 
            this.면허종류.Name = "면허종류";
            this.면허종류.Text = "면허종류";
            this.면허종류.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.면허종류.Width = 70;
            // 
            // 면허번호
            // 
            this.면허번호.Name = "면허번호";
            this.면허번호.Text = "면허번호";
            this.면허번호.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.면허번호.Width = 150;
            // 
            // 수동차량_운행여부
            // 
            this.수동차량_운행여부.Name = "수동차량_운행여부";
            this.수동차량_운행여부.Text = "수동차량_운행여부";
            this.수동차량_운행여부.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.수동차량_운행여부.Width = 150;
            // 
            // imgHeight
            // 
            this.imgHeight.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgHeight.ImageStream")));
            this.imgHeight.TransparentColor = System.Drawing.Color.Transparent;
            this.imgHeight.Images.SetKeyName(0, "imgHeight.JPG");
            // 
            // searchPcsNum
            // 
            this.searchPcsNum.ForeColor = System.Drawing.SystemColors.ControlText;
            this.searchPcsNum.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.searchPcsNum.Location = new System.Drawing.Point(231, 50);
            this.searchPcsNum.Name = "searchPcsNum";
            this.searchPcsNum.Size = new System.Drawing.Size(109, 21);
            this.searchPcsNum.TabIndex = 343;
            // 
            // searchName
            // 
            this.searchName.ForeColor = System.Drawing.SystemColors.ControlText;
            this.searchName.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.searchName.Location = new System.Drawing.Point(56, 50);
            this.searchName.Name = "searchName";
            this.searchName.Size = new System.Drawing.Size(93, 21);
            this.searchName.TabIndex = 231;
            // 
            // insuranseType
            // 
            this.insuranseType.DropDownHeight = 200;
            this.insuranseType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.insuranseType.FormattingEnabled = true;
            this.insuranseType.IntegralHeight = false;
            this.insuranseType.Location = new System.Drawing.Point(33, 14);
            this.insuranseType.Name = "insuranseType";
            this.insuranseType.Size = new System.Drawing.Size(98, 20);
            this.insuranseType.TabIndex = 418;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.ForeColor = System.Drawing.Color.Black;
            this.label10.Location = new System.Drawing.Point(1, 56);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(49, 12);
            this.label10.TabIndex = 339;
            this.label10.Text = "    이 름";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.ForeColor = System.Drawing.Color.Black;
            this.label11.Location = new System.Drawing.Point(157, 55);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(69, 12);
            this.label11.TabIndex = 344;
            this.label11.Text = "단말기 번호";
            // 
            // searchChk1
            // 
            this.searchChk1.AutoSize = true;
            this.searchChk1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.searchChk1.Location = new System.Drawing.Point(20, 21);
            this.searchChk1.Name = "searchChk1";
            this.searchChk1.Size = new System.Drawing.Size(15, 14);
            this.searchChk1.TabIndex = 342;
            this.searchChk1.UseVisualStyleBackColor = true;
            this.searchChk1.Click += new System.EventHandler(this.searchChk1_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.ButtonColorBottom = System.Drawing.Color.YellowGreen;
            this.btnSearch.ButtonColorTop = System.Drawing.Color.DarkGreen;
            this.btnSearch.CornerRadius = 3;
            this.btnSearch.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSearch.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnSearch.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.btnSearch.Location = new System.Drawing.Point(365, 14);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.PulseSpeed = 1000F;
            this.btnSearch.PulseWidth = 1;
            this.btnSearch.ShapeType = PulseButton.PulseButton.Shape.RoundedRectangle;
            this.btnSearch.Size = new System.Drawing.Size(66, 60);
            this.btnSearch.TabIndex = 333;
            this.btnSearch.Text = "검색";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // searchFlag1
            // 
            this.searchFlag1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.searchFlag1.DropDownWidth = 77;
            this.searchFlag1.Enabled = false;
            this.searchFlag1.FormattingEnabled = true;
            this.searchFlag1.Location = new System.Drawing.Point(41, 17);
            this.searchFlag1.Name = "searchFlag1";
            this.searchFlag1.Size = new System.Drawing.Size(77, 20);
            this.searchFlag1.TabIndex = 188;
            // 
            // lbDate1
            // 
            this.lbDate1.BackColor = System.Drawing.SystemColors.Info;
            this.lbDate1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbDate1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbDate1.ForeColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.lbDate1.Location = new System.Drawing.Point(320, 17);
            this.lbDate1.Name = "lbDate1";
            this.lbDate1.Size = new System.Drawing.Size(20, 20);
            this.lbDate1.TabIndex = 299;
            this.lbDate1.Text = "☞";
            this.lbDate1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbDate1.Click += new System.EventHandler(this.lbDate1_Click);
            // 
            // searchEndDay1
            // 
            this.searchEndDay1.Enabled = false;
            this.searchEndDay1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.searchEndDay1.Location = new System.Drawing.Point(231, 17);
            this.searchEndDay1.Name = "searchEndDay1";
            this.searchEndDay1.Size = new System.Drawing.Size(87, 21);
            this.searchEndDay1.TabIndex = 297;
            this.searchEndDay1.Value = new System.DateTime(2010, 8, 6, 0, 0, 0, 0);
            // 
            // searchStartDay1
            // 
            this.searchStartDay1.Enabled = false;
            this.searchStartDay1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.searchStartDay1.Location = new System.Drawing.Point(128, 17);
            this.searchStartDay1.Name = "searchStartDay1";
            this.searchStartDay1.Size = new System.Drawing.Size(87, 21);
            this.searchStartDay1.TabIndex = 296;
            this.searchStartDay1.Value = new System.DateTime(2010, 8, 6, 0, 0, 0, 0);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label6.Location = new System.Drawing.Point(216, 21);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(14, 12);
            this.label6.TabIndex = 298;
            this.label6.Text = "~";
            // 
            // chkAll
            // 
            this.chkAll.AutoSize = true;
            this.chkAll.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkAll.Location = new System.Drawing.Point(828, 100);
            this.chkAll.Name = "chkAll";
            this.chkAll.Size = new System.Drawing.Size(72, 16);
            this.chkAll.TabIndex = 373;
            this.chkAll.Text = "전체선택";
            this.chkAll.UseVisualStyleBackColor = true;
            this.chkAll.Click += new System.EventHandler(this.chkAll_Click);
            // 
            // group2
            // 
            this.group2.Controls.Add(this.btnSearch);
            this.group2.Controls.Add(this.searchPcsNum);
            this.group2.Controls.Add(this.label11);
            this.group2.Controls.Add(this.searchName);
            this.group2.Controls.Add(this.label10);
            this.group2.Controls.Add(this.searchStartDay1);
            this.group2.Controls.Add(this.label6);
            this.group2.Controls.Add(this.searchChk1);
            this.group2.Controls.Add(this.searchEndDay1);
            this.group2.Controls.Add(this.lbDate1);
            this.group2.Controls.Add(this.searchFlag1);
            this.group2.ForeColor = System.Drawing.Color.Green;
            this.group2.Location = new System.Drawing.Point(486, 9);
            this.group2.Name = "group2";
            this.group2.Size = new System.Drawing.Size(495, 84);
            this.group2.TabIndex = 369;
            this.group2.TabStop = false;
            this.group2.Text = "검색";
            // 
            // signUpStatus
            // 
            this.signUpStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.signUpStatus.DropDownWidth = 77;
            this.signUpStatus.FormattingEnabled = true;
            this.signUpStatus.Location = new System.Drawing.Point(169, 14);
            this.signUpStatus.Name = "signUpStatus";
            this.signUpStatus.Size = new System.Drawing.Size(96, 20);
            this.signUpStatus.TabIndex = 375;
            // 
            // openFile
            // 
            this.openFile.FileName = "openFileDialog1";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.signUpConStatus);
            this.groupBox1.Controls.Add(this.insuranseType);
            this.groupBox1.Controls.Add(this.signUpStatus);
            this.groupBox1.ForeColor = System.Drawing.Color.Green;
            this.groupBox1.Location = new System.Drawing.Point(3, 59);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(417, 40);
            this.groupBox1.TabIndex = 419;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "옵션";
            // 
            // signUpConStatus
            // 
            this.signUpConStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.signUpConStatus.DropDownWidth = 77;
            this.signUpConStatus.FormattingEnabled = true;
            this.signUpConStatus.Location = new System.Drawing.Point(305, 14);
            this.signUpConStatus.Name = "signUpConStatus";
            this.signUpConStatus.Size = new System.Drawing.Size(96, 20);
            this.signUpConStatus.TabIndex = 419;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(142, 78);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 12);
            this.label1.TabIndex = 345;
            this.label1.Text = "대리";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ForeColor = System.Drawing.Color.Black;
            this.label7.Location = new System.Drawing.Point(277, 78);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(29, 12);
            this.label7.TabIndex = 420;
            this.label7.Text = "탁송";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // MobileRegistration
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnDriver);
            this.Controls.Add(this.info);
            this.Controls.Add(this.group1);
            this.Controls.Add(this.listDriver);
            this.Controls.Add(this.chkAll);
            this.Controls.Add(this.group2);
            this.DoubleBuffered = true;
            this.Name = "MobileRegistration";
            this.Size = new System.Drawing.Size(998, 674);
            this.group1.ResumeLayout(false);
            this.group1.PerformLayout();
            this.group2.ResumeLayout(false);
            this.group2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label info;
        private System.Windows.Forms.GroupBox group1;
        private System.Windows.Forms.ComboBox searchBranch;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox searchHead;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox searchCity;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox searchArea;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ListView listDriver;
        private System.Windows.Forms.ColumnHeader 번호;
        private System.Windows.Forms.ColumnHeader 신청일;
        private System.Windows.Forms.ColumnHeader 신청보험;
        private System.Windows.Forms.ColumnHeader 대리_신청상태;
        private System.Windows.Forms.ColumnHeader 탁송_신청상태;
        private System.Windows.Forms.ColumnHeader 이름;
        private System.Windows.Forms.ColumnHeader 주민번호;
        private System.Windows.Forms.ColumnHeader 단말번호;
        private System.Windows.Forms.ColumnHeader 면허종류;
        private System.Windows.Forms.ColumnHeader 면허번호;
        private System.Windows.Forms.ColumnHeader 수동차량_운행여부;

        public Client.Driver.Common.clsInfo.UserInfo mUserInfo;//사용자정보
        private Client.Driver.Common.clsInfo.ShareInfo mShareInfo;//영역정보
        private DriverMain mDriverMain;//기사관리
        private System.Windows.Forms.Form mParentForm;//폼
        private Client.Driver.Common.clsDefine.FnInfo mFnInfo = new Client.Driver.Common.clsDefine.FnInfo();//버튼이벤트정보
        private System.Windows.Forms.ListView listVirtual = new System.Windows.Forms.ListView();//페이지리스트
        private System.Windows.Forms.ListViewItem mSelItem;//열 복사 처리를 위한 선언
        private string mFile = "";//파일DIR
        private System.Data.DataTable mDataTable;//엑셀다운
        private System.ComponentModel.BackgroundWorker bw_driver = null;
        private System.Windows.Forms.SortOrder mSortOrder = System.Windows.Forms.SortOrder.None;//소트오더
        private System.Collections.Generic.List<System.Windows.Forms.ListViewItem> moListDriver = new System.Collections.Generic.List<System.Windows.Forms.ListViewItem>();//백그라운드에서 데이트 가져옴
        private System.Collections.Generic.List<System.Windows.Forms.ListViewItem> msListDriver = new System.Collections.Generic.List<System.Windows.Forms.ListViewItem>();//백그라운드에서 필터 데이트 가져옴
        private System.Collections.Hashtable mHash = new System.Collections.Hashtable();     // 오른쪽 버튼 클릭시 메뉴항목 갖는 요소, 배열
        private int thread_mode = 0;//0이면 검색 1이면 일괄등록 2이면 파일업로드
        private bool mReload = false;//검색중 요청된 재조회
        private System.Text.StringBuilder mSql = null;
        private System.Text.StringBuilder sPara = null;
        private string mContextMode = "";
     

        ///검색을 위한 변수
        private string mSearchArea = "";
        private string mSearchCity = "";
        private string mSearchHead = "";
        private string mSearchBranch = "";
        private string mSearchName = "";
        private string mSearchPcsNum = "";
        private string mSearchOption = "";
        private string mSearchFlag1SDate = "";
        private string mSearchFlag1EDate = "";
        private string mInsuranseType = "";
        private string mSignUpStatus = "";
        private string mSignUpConStatus = "";

        ///엑셀다운로드에 사진 들어가기위해 검색시 외부경로 테이블 정보 보관
        private string mDriverPart = "";
        private string mLicenseType = "";
        private string mPcsNum = "";
        private string mBranchId = "";
        private string mBranchName = "";
        private string mDriverName = "";
        private string mSocialNum = "";
        private string mLicenseNum = "";
        private string mPhotoFile = "";
        private string mPhotoFileServer = "";
        private string mLicenseFile = "";
        private string mLicenseFileServer = "";
        public string mSignUpSeq = "";
        private string mCopyData = "";
        private System.Windows.Forms.ImageList imgHeight;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox searchName;
        private PulseButton.PulseButton btnDriver;
        private System.Windows.Forms.ComboBox searchFlag1;
        private System.Windows.Forms.Label lbDate1;
        private System.Windows.Forms.DateTimePicker searchEndDay1;
        private System.Windows.Forms.DateTimePicker searchStartDay1;
        private System.Windows.Forms.Label label6;
        private PulseButton.PulseButton btnSearch;
        private System.Windows.Forms.CheckBox chkAll;
        private System.Windows.Forms.GroupBox group2;
        private System.Windows.Forms.SaveFileDialog saveFile;
        private System.Windows.Forms.OpenFileDialog openFile;
        private System.Windows.Forms.CheckBox searchChk1;
        private System.Windows.Forms.TextBox searchPcsNum;
        private System.Windows.Forms.ComboBox insuranseType;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ComboBox signUpStatus;
        private System.Windows.Forms.ComboBox signUpConStatus;
        private MobileDriverInfo popInfo;//모바일기사상세
    }
}
