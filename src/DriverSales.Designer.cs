namespace Client.Driver
{
    partial class DriverSales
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DriverSales));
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
            this.rowNum = new System.Windows.Forms.ColumnHeader();
            this.번호 = new System.Windows.Forms.ColumnHeader();
            this.소속본사 = new System.Windows.Forms.ColumnHeader();
            this.소속지사 = new System.Windows.Forms.ColumnHeader();
            this.기사명 = new System.Windows.Forms.ColumnHeader();
            this.기사ID = new System.Windows.Forms.ColumnHeader();
            this.고객명 = new System.Windows.Forms.ColumnHeader();
            this.고객번호 = new System.Windows.Forms.ColumnHeader();
            this.고객구분 = new System.Windows.Forms.ColumnHeader();
            this.이용횟수 = new System.Windows.Forms.ColumnHeader();
            this.최초이용일ㅣApp기준ㅣ = new System.Windows.Forms.ColumnHeader();
            this.최근이용일ㅣApp기준ㅣ = new System.Windows.Forms.ColumnHeader();
            this.imgHeight = new System.Windows.Forms.ImageList(this.components);
            this.group3 = new System.Windows.Forms.GroupBox();
            this.pcsSearch = new System.Windows.Forms.TextBox();
            this.pcsLabel = new System.Windows.Forms.Label();
            this.searchVal1 = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.searchChk1 = new System.Windows.Forms.CheckBox();
            this.btnDown = new PulseButton.PulseButton();
            this.btnSearch = new PulseButton.PulseButton();
            this.searchFlag1 = new System.Windows.Forms.ComboBox();
            this.lbDate1 = new System.Windows.Forms.Label();
            this.searchEndDay1 = new System.Windows.Forms.DateTimePicker();
            this.searchStartDay1 = new System.Windows.Forms.DateTimePicker();
            this.label6 = new System.Windows.Forms.Label();
            this.group2 = new System.Windows.Forms.GroupBox();
            this.useYN = new System.Windows.Forms.ComboBox();
            this.driverOpenType = new System.Windows.Forms.ComboBox();
            this.saveFile = new System.Windows.Forms.SaveFileDialog();
            this.openFile = new System.Windows.Forms.OpenFileDialog();
            this.group1.SuspendLayout();
            this.group3.SuspendLayout();
            this.group2.SuspendLayout();
            this.SuspendLayout();
            // 
            // info
            // 
            this.info.AutoSize = true;
            this.info.Location = new System.Drawing.Point(5, 100);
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
            this.group1.Location = new System.Drawing.Point(2, 5);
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
            this.rowNum,
            this.번호,
            this.소속본사,
            this.소속지사,
            this.기사명,
            this.기사ID,
            this.고객명,
            this.고객번호,
            this.고객구분,
            this.이용횟수,
            this.최초이용일ㅣApp기준ㅣ,
            this.최근이용일ㅣApp기준ㅣ});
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
            // rowNum
            // 
            this.rowNum.Name = "rowNum";
            this.rowNum.Text = "rowNum";
            this.rowNum.Width = 0;
            // 
            // 번호
            // 
            this.번호.Name = "번호";
            this.번호.Text = "번호";
            this.번호.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.번호.Width = 80;
            // 
            // 소속본사
            // 
            this.소속본사.Name = "소속본사";
            this.소속본사.Text = "소속본사";
            this.소속본사.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.소속본사.Width = 100;
            // 
            // 소속지사
            // 
            this.소속지사.Name = "소속지사";
            this.소속지사.Text = "소속지사";
            this.소속지사.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.소속지사.Width = 100;
            // 
            // 기사명
            // 
            this.기사명.Name = "기사명";
            this.기사명.Text = "기사명";
            this.기사명.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.기사명.Width = 100;
            // 
            // 기사ID
            // 
            this.기사ID.Name = "기사ID";
            this.기사ID.Text = "기사ID";
            this.기사ID.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.기사ID.Width = 100;
            // 
            // 고객명
            // 
            this.고객명.Name = "고객명";
            this.고객명.Text = "고객명";
            this.고객명.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.고객명.Width = 100;
            // 
            // 고객번호
            // 
            this.고객번호.Name = "고객번호";
            this.고객번호.Text = "고객번호";
            this.고객번호.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.고객번호.Width = 110;
            // 
            // 고객구분
            // 
            this.고객구분.Name = "고객구분";
            this.고객구분.Text = "고객구분";
            this.고객구분.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.고객구분.Width = 100;
            // 
            // 이용횟수
            // 
            this.이용횟수.Name = "이용횟수";
            this.이용횟수.Text = "이용횟수";
            this.이용횟수.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.이용횟수.Width = 80;
            // 
            // 최초이용일ㅣApp기준ㅣ
            // 
            this.최초이용일ㅣApp기준ㅣ.Name = "최초이용일(App기준)";
            this.최초이용일ㅣApp기준ㅣ.Text = "최초이용일(App기준)";
            this.최초이용일ㅣApp기준ㅣ.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.최초이용일ㅣApp기준ㅣ.Width = 150;
            // 
            // 최근이용일ㅣApp기준ㅣ
            // 
            this.최근이용일ㅣApp기준ㅣ.Name = "최근이용일(App기준)";
            this.최근이용일ㅣApp기준ㅣ.Text = "최근이용일(App기준)";
            this.최근이용일ㅣApp기준ㅣ.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.최근이용일ㅣApp기준ㅣ.Width = 150;
            // 
            // imgHeight
            // 
            this.imgHeight.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgHeight.ImageStream")));
            this.imgHeight.TransparentColor = System.Drawing.Color.Transparent;
            this.imgHeight.Images.SetKeyName(0, "imgHeight.JPG");
            // 
            // group3
            // 
            this.group3.Controls.Add(this.pcsSearch);
            this.group3.Controls.Add(this.pcsLabel);
            this.group3.Controls.Add(this.searchVal1);
            this.group3.Controls.Add(this.label10);
            this.group3.Controls.Add(this.searchChk1);
            this.group3.Controls.Add(this.btnDown);
            this.group3.Controls.Add(this.btnSearch);
            this.group3.Controls.Add(this.searchFlag1);
            this.group3.Controls.Add(this.lbDate1);
            this.group3.Controls.Add(this.searchEndDay1);
            this.group3.Controls.Add(this.searchStartDay1);
            this.group3.Controls.Add(this.label6);
            this.group3.ForeColor = System.Drawing.Color.Crimson;
            this.group3.Location = new System.Drawing.Point(486, 5);
            this.group3.Name = "group3";
            this.group3.Size = new System.Drawing.Size(512, 88);
            this.group3.TabIndex = 370;
            this.group3.TabStop = false;
            this.group3.Text = "검색조건";
            // 
            // pcsSearch
            // 
            this.pcsSearch.Location = new System.Drawing.Point(87, 64);
            this.pcsSearch.Name = "pcsSearch";
            this.pcsSearch.Size = new System.Drawing.Size(225, 21);
            this.pcsSearch.TabIndex = 344;
            this.pcsSearch.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.pcsSearch_KeyPress);
            // 
            // pcsLabel
            // 
            this.pcsLabel.AutoSize = true;
            this.pcsLabel.ForeColor = System.Drawing.Color.Black;
            this.pcsLabel.Location = new System.Drawing.Point(15, 69);
            this.pcsLabel.Name = "pcsLabel";
            this.pcsLabel.Size = new System.Drawing.Size(65, 12);
            this.pcsLabel.TabIndex = 343;
            this.pcsLabel.Text = "단말기번호";
            // 
            // searchVal1
            // 
            this.searchVal1.Location = new System.Drawing.Point(87, 41);
            this.searchVal1.Name = "searchVal1";
            this.searchVal1.Size = new System.Drawing.Size(225, 21);
            this.searchVal1.TabIndex = 0;
            this.searchVal1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.searchVal1_KeyPress);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.ForeColor = System.Drawing.Color.Black;
            this.label10.Location = new System.Drawing.Point(8, 46);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(76, 12);
            this.label10.TabIndex = 339;
            this.label10.Text = "이름/사번/ID";
            // 
            // searchChk1
            // 
            this.searchChk1.AutoSize = true;
            this.searchChk1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.searchChk1.Location = new System.Drawing.Point(4, 20);
            this.searchChk1.Name = "searchChk1";
            this.searchChk1.Size = new System.Drawing.Size(15, 14);
            this.searchChk1.TabIndex = 342;
            this.searchChk1.UseVisualStyleBackColor = true;
            this.searchChk1.Click += new System.EventHandler(this.searchChk1_Click);
            // 
            // btnDown
            // 
            this.btnDown.ButtonColorBottom = System.Drawing.Color.YellowGreen;
            this.btnDown.ButtonColorTop = System.Drawing.Color.DarkGreen;
            this.btnDown.CornerRadius = 3;
            this.btnDown.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDown.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnDown.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.btnDown.Location = new System.Drawing.Point(383, 37);
            this.btnDown.Name = "btnDown";
            this.btnDown.PulseSpeed = 1000F;
            this.btnDown.PulseWidth = 1;
            this.btnDown.ShapeType = PulseButton.PulseButton.Shape.Rectangle;
            this.btnDown.Size = new System.Drawing.Size(60, 45);
            this.btnDown.TabIndex = 335;
            this.btnDown.Text = "파일\r\n다운(E)";
            this.btnDown.UseVisualStyleBackColor = true;
            this.btnDown.Click += new System.EventHandler(this.btnDown_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.ButtonColorBottom = System.Drawing.Color.YellowGreen;
            this.btnSearch.ButtonColorTop = System.Drawing.Color.DarkGreen;
            this.btnSearch.CornerRadius = 3;
            this.btnSearch.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSearch.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnSearch.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.btnSearch.Location = new System.Drawing.Point(320, 37);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.PulseSpeed = 1000F;
            this.btnSearch.PulseWidth = 1;
            this.btnSearch.ShapeType = PulseButton.PulseButton.Shape.Rectangle;
            this.btnSearch.Size = new System.Drawing.Size(60, 45);
            this.btnSearch.TabIndex = 333;
            this.btnSearch.Text = "기사\r\n검색(S)";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // searchFlag1
            // 
            this.searchFlag1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.searchFlag1.DropDownWidth = 77;
            this.searchFlag1.Enabled = false;
            this.searchFlag1.FormattingEnabled = true;
            this.searchFlag1.Location = new System.Drawing.Point(21, 16);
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
            this.lbDate1.Location = new System.Drawing.Point(292, 16);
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
            this.searchEndDay1.Location = new System.Drawing.Point(203, 16);
            this.searchEndDay1.Name = "searchEndDay1";
            this.searchEndDay1.Size = new System.Drawing.Size(87, 21);
            this.searchEndDay1.TabIndex = 297;
            this.searchEndDay1.Value = new System.DateTime(2010, 8, 6, 0, 0, 0, 0);
            // 
            // searchStartDay1
            // 
            this.searchStartDay1.Enabled = false;
            this.searchStartDay1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.searchStartDay1.Location = new System.Drawing.Point(100, 16);
            this.searchStartDay1.Name = "searchStartDay1";
            this.searchStartDay1.Size = new System.Drawing.Size(87, 21);
            this.searchStartDay1.TabIndex = 296;
            this.searchStartDay1.Value = new System.DateTime(2010, 8, 6, 0, 0, 0, 0);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label6.Location = new System.Drawing.Point(188, 20);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(14, 12);
            this.label6.TabIndex = 298;
            this.label6.Text = "~";
            // 
            // group2
            // 
            this.group2.Controls.Add(this.useYN);
            this.group2.Controls.Add(this.driverOpenType);
            this.group2.ForeColor = System.Drawing.Color.Green;
            this.group2.Location = new System.Drawing.Point(2, 53);
            this.group2.Name = "group2";
            this.group2.Size = new System.Drawing.Size(481, 40);
            this.group2.TabIndex = 369;
            this.group2.TabStop = false;
            this.group2.Text = "옵션";
            // 
            // useYN
            // 
            this.useYN.DropDownHeight = 200;
            this.useYN.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.useYN.DropDownWidth = 70;
            this.useYN.FormattingEnabled = true;
            this.useYN.IntegralHeight = false;
            this.useYN.Location = new System.Drawing.Point(95, 14);
            this.useYN.Name = "useYN";
            this.useYN.Size = new System.Drawing.Size(70, 20);
            this.useYN.TabIndex = 227;
            // 
            // driverOpenType
            // 
            this.driverOpenType.DropDownHeight = 200;
            this.driverOpenType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.driverOpenType.FormattingEnabled = true;
            this.driverOpenType.IntegralHeight = false;
            this.driverOpenType.Location = new System.Drawing.Point(6, 14);
            this.driverOpenType.Name = "driverOpenType";
            this.driverOpenType.Size = new System.Drawing.Size(83, 20);
            this.driverOpenType.TabIndex = 222;
            // 
            // openFile
            // 
            this.openFile.FileName = "openFileDialog1";
            // 
            // DriverSales
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.info);
            this.Controls.Add(this.group1);
            this.Controls.Add(this.listDriver);
            this.Controls.Add(this.group3);
            this.Controls.Add(this.group2);
            this.DoubleBuffered = true;
            this.Name = "DriverSales";
            this.Size = new System.Drawing.Size(998, 674);
            this.group1.ResumeLayout(false);
            this.group1.PerformLayout();
            this.group3.ResumeLayout(false);
            this.group3.PerformLayout();
            this.group2.ResumeLayout(false);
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
        private System.Windows.Forms.GroupBox group3;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox searchVal1;
        private PulseButton.PulseButton btnDown;
        private PulseButton.PulseButton btnSearch;
        private System.Windows.Forms.ComboBox searchFlag1;
        private System.Windows.Forms.Label lbDate1;
        private System.Windows.Forms.DateTimePicker searchEndDay1;
        private System.Windows.Forms.DateTimePicker searchStartDay1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.GroupBox group2;
        private System.Windows.Forms.ImageList imgHeight;
        private System.Windows.Forms.SaveFileDialog saveFile;
        private System.Windows.Forms.OpenFileDialog openFile;
        private System.Windows.Forms.CheckBox searchChk1;
        private System.Windows.Forms.ColumnHeader rowNum;
        private System.Windows.Forms.ColumnHeader 번호;
        private System.Windows.Forms.ColumnHeader 소속본사;
        private System.Windows.Forms.ColumnHeader 소속지사;
        private System.Windows.Forms.ColumnHeader 기사명;
        private System.Windows.Forms.ColumnHeader 기사ID;
        private System.Windows.Forms.ColumnHeader 고객명;
        private System.Windows.Forms.ColumnHeader 고객번호;
        private System.Windows.Forms.ColumnHeader 고객구분;
        private System.Windows.Forms.ColumnHeader 이용횟수;
        private System.Windows.Forms.ColumnHeader 최초이용일ㅣApp기준ㅣ;
        private System.Windows.Forms.ColumnHeader 최근이용일ㅣApp기준ㅣ;
        private System.Windows.Forms.ComboBox driverOpenType;
        private System.Windows.Forms.ComboBox useYN;
        private System.Windows.Forms.TextBox pcsSearch;
        private System.Windows.Forms.Label pcsLabel;
    }
}
