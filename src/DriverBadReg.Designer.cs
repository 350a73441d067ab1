namespace Client.Driver
{
    partial class DriverBadReg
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

        #region Windows Form 디자이너에서 생성한 코드

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DriverBadReg));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.searchType = new System.Windows.Forms.ComboBox();
            this.searchValue = new System.Windows.Forms.TextBox();
            this.branchId = new System.Windows.Forms.ComboBox();
            this.btnSearch = new PulseButton.PulseButton();
            this.label5 = new System.Windows.Forms.Label();
            this.headId = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.listDriver = new System.Windows.Forms.ListView();
            this.driverId = new System.Windows.Forms.ColumnHeader();
            this.소속 = new System.Windows.Forms.ColumnHeader();
            this.사번 = new System.Windows.Forms.ColumnHeader();
            this.기사명 = new System.Windows.Forms.ColumnHeader();
            this.imgHeight = new System.Windows.Forms.ImageList(this.components);
            this.chkAll = new System.Windows.Forms.CheckBox();
            this.info = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.memo = new System.Windows.Forms.TextBox();
            this.btnConfirm = new PulseButton.PulseButton();
            this.regTitle = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.searchType);
            this.groupBox1.Controls.Add(this.searchValue);
            this.groupBox1.Controls.Add(this.branchId);
            this.groupBox1.Controls.Add(this.btnSearch);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.headId);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.ForeColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.groupBox1.Location = new System.Drawing.Point(6, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(454, 67);
            this.groupBox1.TabIndex = 301;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "대상검색";
            // 
            // searchType
            // 
            this.searchType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.searchType.DropDownWidth = 77;
            this.searchType.FormattingEnabled = true;
            this.searchType.Location = new System.Drawing.Point(80, 39);
            this.searchType.Name = "searchType";
            this.searchType.Size = new System.Drawing.Size(95, 20);
            this.searchType.TabIndex = 410;
            // 
            // searchValue
            // 
            this.searchValue.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.searchValue.Location = new System.Drawing.Point(178, 39);
            this.searchValue.Name = "searchValue";
            this.searchValue.Size = new System.Drawing.Size(95, 21);
            this.searchValue.TabIndex = 409;
            this.searchValue.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.searchValue_KeyPress);
            // 
            // branchId
            // 
            this.branchId.DropDownHeight = 200;
            this.branchId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.branchId.DropDownWidth = 150;
            this.branchId.FormattingEnabled = true;
            this.branchId.IntegralHeight = false;
            this.branchId.Location = new System.Drawing.Point(178, 16);
            this.branchId.Name = "branchId";
            this.branchId.Size = new System.Drawing.Size(95, 20);
            this.branchId.TabIndex = 408;
            // 
            // btnSearch
            // 
            this.btnSearch.ButtonColorBottom = System.Drawing.Color.YellowGreen;
            this.btnSearch.ButtonColorTop = System.Drawing.Color.DarkGreen;
            this.btnSearch.CornerRadius = 3;
            this.btnSearch.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSearch.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnSearch.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.btnSearch.Location = new System.Drawing.Point(279, 15);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.PulseSpeed = 1000F;
            this.btnSearch.PulseWidth = 1;
            this.btnSearch.ShapeType = PulseButton.PulseButton.Shape.Rectangle;
            this.btnSearch.Size = new System.Drawing.Size(60, 45);
            this.btnSearch.TabIndex = 397;
            this.btnSearch.Text = "기사\r\n검색  ";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.Azure;
            this.label5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label5.Location = new System.Drawing.Point(7, 38);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(70, 21);
            this.label5.TabIndex = 399;
            this.label5.Text = "항목";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // headId
            // 
            this.headId.DropDownHeight = 200;
            this.headId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.headId.DropDownWidth = 150;
            this.headId.FormattingEnabled = true;
            this.headId.IntegralHeight = false;
            this.headId.Location = new System.Drawing.Point(80, 16);
            this.headId.Name = "headId";
            this.headId.Size = new System.Drawing.Size(95, 20);
            this.headId.TabIndex = 398;
            this.headId.SelectionChangeCommitted += new System.EventHandler(this.headId_SelectionChangeCommitted);
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Azure;
            this.label4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label4.Location = new System.Drawing.Point(7, 15);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(70, 21);
            this.label4.TabIndex = 398;
            this.label4.Text = "본사/지사";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // listDriver
            // 
            this.listDriver.AllowColumnReorder = true;
            this.listDriver.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.driverId,
            this.소속,
            this.사번,
            this.기사명});
            this.listDriver.ForeColor = System.Drawing.SystemColors.WindowText;
            this.listDriver.FullRowSelect = true;
            this.listDriver.GridLines = true;
            this.listDriver.HideSelection = false;
            this.listDriver.Location = new System.Drawing.Point(6, 97);
            this.listDriver.Name = "listDriver";
            this.listDriver.Size = new System.Drawing.Size(239, 270);
            this.listDriver.SmallImageList = this.imgHeight;
            this.listDriver.TabIndex = 397;
            this.listDriver.UseCompatibleStateImageBehavior = false;
            this.listDriver.View = System.Windows.Forms.View.Details;
            this.listDriver.VirtualListSize = 100;
            this.listDriver.SelectedIndexChanged += new System.EventHandler(this.listDriver_SelectedIndexChanged);
            // 
            // driverId
            // 
            this.driverId.Text = "driverId";
            this.driverId.Width = 0;
            // 
            // 소속
            // 
            this.소속.Text = "소속";
            this.소속.Width = 70;
            // 
            // 사번
            // 
            this.사번.Text = "사번";
            this.사번.Width = 80;
            // 
            // 기사명
            // 
            this.기사명.Text = "기사명";
            this.기사명.Width = 100;
            // 
            // imgHeight
            // 
            this.imgHeight.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgHeight.ImageStream")));
            this.imgHeight.TransparentColor = System.Drawing.Color.Transparent;
            this.imgHeight.Images.SetKeyName(0, "imgHeight.JPG");
            // 
            // chkAll
            // 
            this.chkAll.AutoSize = true;
            this.chkAll.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkAll.Location = new System.Drawing.Point(179, 78);
            this.chkAll.Name = "chkAll";
            this.chkAll.Size = new System.Drawing.Size(72, 16);
            this.chkAll.TabIndex = 399;
            this.chkAll.Text = "전체선택";
            this.chkAll.UseVisualStyleBackColor = true;
            this.chkAll.Click += new System.EventHandler(this.chkAll_Click);
            // 
            // info
            // 
            this.info.AutoSize = true;
            this.info.ForeColor = System.Drawing.SystemColors.ControlText;
            this.info.Location = new System.Drawing.Point(5, 79);
            this.info.Name = "info";
            this.info.Size = new System.Drawing.Size(43, 12);
            this.info.TabIndex = 398;
            this.info.Text = "총: 0명";
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Azure;
            this.label3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label3.Location = new System.Drawing.Point(251, 98);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(50, 217);
            this.label3.TabIndex = 402;
            this.label3.Text = "메모";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // memo
            // 
            this.memo.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.memo.Location = new System.Drawing.Point(304, 98);
            this.memo.Multiline = true;
            this.memo.Name = "memo";
            this.memo.Size = new System.Drawing.Size(156, 217);
            this.memo.TabIndex = 411;
            // 
            // btnConfirm
            // 
            this.btnConfirm.ButtonColorBottom = System.Drawing.Color.LightSkyBlue;
            this.btnConfirm.ButtonColorTop = System.Drawing.Color.DodgerBlue;
            this.btnConfirm.CornerRadius = 3;
            this.btnConfirm.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnConfirm.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.btnConfirm.Location = new System.Drawing.Point(353, 326);
            this.btnConfirm.Name = "btnConfirm";
            this.btnConfirm.PulseSpeed = 1000F;
            this.btnConfirm.PulseWidth = 1;
            this.btnConfirm.ShapeType = PulseButton.PulseButton.Shape.Rectangle;
            this.btnConfirm.Size = new System.Drawing.Size(107, 34);
            this.btnConfirm.TabIndex = 414;
            this.btnConfirm.Text = "불량기사등록";
            this.btnConfirm.UseVisualStyleBackColor = true;
            this.btnConfirm.Click += new System.EventHandler(this.btnConfirm_Click);
            // 
            // regTitle
            // 
            this.regTitle.AutoSize = true;
            this.regTitle.ForeColor = System.Drawing.Color.Crimson;
            this.regTitle.Location = new System.Drawing.Point(249, 79);
            this.regTitle.Name = "regTitle";
            this.regTitle.Size = new System.Drawing.Size(85, 12);
            this.regTitle.TabIndex = 418;
            this.regTitle.Text = ">불량기사등록";
            // 
            // DriverBadReg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.ClientSize = new System.Drawing.Size(466, 379);
            this.Controls.Add(this.regTitle);
            this.Controls.Add(this.btnConfirm);
            this.Controls.Add(this.memo);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.listDriver);
            this.Controls.Add(this.chkAll);
            this.Controls.Add(this.info);
            this.Controls.Add(this.groupBox1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DriverBadReg";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "불량기사등록";
            this.Load += new System.EventHandler(this.DriverBadReg_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.DriverBadReg_FormClosed);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ComboBox branchId;
        private PulseButton.PulseButton btnSearch;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox headId;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox searchType;
        private System.Windows.Forms.TextBox searchValue;
        private System.Windows.Forms.ListView listDriver;
        private System.Windows.Forms.ColumnHeader driverId;
        private System.Windows.Forms.ColumnHeader 소속;
        private System.Windows.Forms.ColumnHeader 사번;
        private System.Windows.Forms.ColumnHeader 기사명;
        private System.Windows.Forms.CheckBox chkAll;
        private System.Windows.Forms.Label info;
        private System.Windows.Forms.ImageList imgHeight;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox memo;
        private PulseButton.PulseButton btnConfirm;
        private System.Windows.Forms.Label regTitle;
    }
}
