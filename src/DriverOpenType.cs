namespace Client.Driver
{
    /// <summary>
    /// Status change history of one driver. The query and the Excel export run on bw_his, and
    /// thread_mode tells DoWork and RunWorkerCompleted which job ran.
    /// </summary>
    public class DriverOpenType : System.Windows.Forms.UserControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DriverOpenType));
            this.변경전상태 = new System.Windows.Forms.ColumnHeader();
            this.list = new System.Windows.Forms.ListView();
            this.번호 = new System.Windows.Forms.ColumnHeader();
            this.등록일 = new System.Windows.Forms.ColumnHeader();
            this.변경전단말기 = new System.Windows.Forms.ColumnHeader();
            this.변경후단말기 = new System.Windows.Forms.ColumnHeader();
            this.변경후상태 = new System.Windows.Forms.ColumnHeader();
            this.메모 = new System.Windows.Forms.ColumnHeader();
            this.등록자 = new System.Windows.Forms.ColumnHeader();
            this.imgHeight = new System.Windows.Forms.ImageList(this.components);
            this.btnDown = new PulseButton.PulseButton();
            this.btnSearch = new PulseButton.PulseButton();
            this.label26 = new System.Windows.Forms.Label();
            this.useDay2 = new System.Windows.Forms.DateTimePicker();
            this.useDay1 = new System.Windows.Forms.DateTimePicker();
            this.info = new System.Windows.Forms.Label();
            this.saveFile = new System.Windows.Forms.SaveFileDialog();
            this.SuspendLayout();
            // 
            // 변경전상태
            // 
            this.변경전상태.Text = "변경전상태";
            this.변경전상태.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.변경전상태.Width = 80;
            // 
            // list
            // 
            this.list.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.번호,
            this.등록일,
            this.변경전단말기,
            this.변경후단말기,
            this.변경전상태,
            this.변경후상태,
            this.메모,
            this.등록자});
            this.list.GridLines = true;
            this.list.Location = new System.Drawing.Point(3, 27);
            this.list.Name = "list";
            this.list.Size = new System.Drawing.Size(685, 145);
            this.list.SmallImageList = this.imgHeight;
            this.list.TabIndex = 37;
            this.list.UseCompatibleStateImageBehavior = false;
            this.list.View = System.Windows.Forms.View.Details;
            // 
            // 번호
            // 
            this.번호.Text = "번호";
            this.번호.Width = 40;
            // 
            // 등록일
            // 
            this.등록일.Text = "등록일";
            this.등록일.Width = 75;
            // 
            // 변경전단말기
            // 
            this.변경전단말기.Text = "변경전단말기";
            this.변경전단말기.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.변경전단말기.Width = 90;
            // 
            // 변경후단말기
            // 
            this.변경후단말기.Text = "변경후단말기";
            this.변경후단말기.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.변경후단말기.Width = 90;
            // 
            // 변경후상태
            // 
            this.변경후상태.Text = "변경후상태";
            this.변경후상태.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.변경후상태.Width = 80;
            // 
            // 메모
            // 
            this.메모.Text = "메모";
            this.메모.Width = 140;
            // 
            // 등록자
            // 
            this.등록자.Text = "등록자";
            this.등록자.Width = 85;
            // 
            // imgHeight
            // 
            this.imgHeight.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgHeight.ImageStream")));
            this.imgHeight.TransparentColor = System.Drawing.Color.Transparent;
            this.imgHeight.Images.SetKeyName(0, "imgHeight.JPG");
            // 
            // btnDown
            // 
            this.btnDown.ButtonColorBottom = System.Drawing.Color.LightSkyBlue;
            this.btnDown.ButtonColorTop = System.Drawing.Color.DodgerBlue;
            this.btnDown.CornerRadius = 3;
            this.btnDown.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDown.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.btnDown.Location = new System.Drawing.Point(643, 2);
            this.btnDown.Name = "btnDown";
            this.btnDown.PulseSpeed = 1000F;
            this.btnDown.PulseWidth = 1;
            this.btnDown.ShapeType = PulseButton.PulseButton.Shape.Rounded;
            this.btnDown.Size = new System.Drawing.Size(45, 22);
            this.btnDown.TabIndex = 36;
            this.btnDown.Text = "다운";
            this.btnDown.UseVisualStyleBackColor = true;
            this.btnDown.Click += new System.EventHandler(this.btnDown_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.ButtonColorBottom = System.Drawing.Color.LightSkyBlue;
            this.btnSearch.ButtonColorTop = System.Drawing.Color.DodgerBlue;
            this.btnSearch.CornerRadius = 3;
            this.btnSearch.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSearch.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.btnSearch.Location = new System.Drawing.Point(596, 2);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.PulseSpeed = 1000F;
            this.btnSearch.PulseWidth = 1;
            this.btnSearch.ShapeType = PulseButton.PulseButton.Shape.Rounded;
            this.btnSearch.Size = new System.Drawing.Size(45, 22);
            this.btnSearch.TabIndex = 35;
            this.btnSearch.Text = "검색";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label26.Location = new System.Drawing.Point(488, 7);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(14, 12);
            this.label26.TabIndex = 34;
            this.label26.Text = "~";
            // 
            // useDay2
            // 
            this.useDay2.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.useDay2.Location = new System.Drawing.Point(504, 3);
            this.useDay2.Name = "useDay2";
            this.useDay2.Size = new System.Drawing.Size(88, 21);
            this.useDay2.TabIndex = 33;
            // 
            // useDay1
            // 
            this.useDay1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.useDay1.Location = new System.Drawing.Point(399, 3);
            this.useDay1.Name = "useDay1";
            this.useDay1.Size = new System.Drawing.Size(88, 21);
            this.useDay1.TabIndex = 32;
            // 
            // info
            // 
            this.info.AutoSize = true;
            this.info.Location = new System.Drawing.Point(6, 8);
            this.info.Name = "info";
            this.info.Size = new System.Drawing.Size(39, 12);
            this.info.TabIndex = 31;
            this.info.Text = "총:0개";
            // 
            // DriverOpenType
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.list);
            this.Controls.Add(this.btnDown);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.label26);
            this.Controls.Add(this.useDay2);
            this.Controls.Add(this.useDay1);
            this.Controls.Add(this.info);
            this.DoubleBuffered = true;
            this.Name = "DriverOpenType";
            this.Size = new System.Drawing.Size(690, 178);
            this.Load += new System.EventHandler(this.DriverOpenType_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ColumnHeader 변경전상태;
        private System.Windows.Forms.ListView list;
        private System.Windows.Forms.ColumnHeader 번호;
        private System.Windows.Forms.ColumnHeader 등록일;
        private System.Windows.Forms.ColumnHeader 변경전단말기;
        private System.Windows.Forms.ColumnHeader 변경후단말기;
        private System.Windows.Forms.ColumnHeader 변경후상태;
        private System.Windows.Forms.ColumnHeader 메모;
        private System.Windows.Forms.ColumnHeader 등록자;
        private System.Windows.Forms.ImageList imgHeight;
        private PulseButton.PulseButton btnDown;
        private PulseButton.PulseButton btnSearch;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.DateTimePicker useDay2;
        private System.Windows.Forms.DateTimePicker useDay1;
        private System.Windows.Forms.Label info;
        private System.Windows.Forms.SaveFileDialog saveFile;

        private Client.Driver.Common.clsInfo.UserInfo mUserInfo;
        private DriverInfo mDriverInfo;
        private DriverChange mDriverChange;

        //쓰레드
        private System.ComponentModel.BackgroundWorker bw_his;
        private Client.Driver.Common.clsDefine.FnInfo mFnInfo = new Client.Driver.Common.clsDefine.FnInfo();
        /// <summary>
        /// Set on the UI thread before RunWorkerAsync. WriteExcel receives it by ref, so
        /// RunWorkerCompleted branches on whatever value it leaves.
        /// </summary>
        private int thread_mode;
        private string mFile;
        private string mSearchDay1;
        private string mSearchDay2;
        private string mArea;
        private string mBranchId;
        private string mDriverId;

        //변수
        private System.Collections.Generic.List<System.Windows.Forms.ListViewItem> mList = new System.Collections.Generic.List<System.Windows.Forms.ListViewItem>();
        private System.Text.StringBuilder sPara = new System.Text.StringBuilder("");
        private Client.Driver.Common.IngBar mIngBar = new Client.Driver.Common.IngBar();

        public DriverOpenType()
        {
            this.SetStyle(System.Windows.Forms.ControlStyles.OptimizedDoubleBuffer, true);
            this.SetStyle(System.Windows.Forms.ControlStyles.UserPaint, true);
            this.SetStyle(System.Windows.Forms.ControlStyles.AllPaintingInWmPaint, true);
            InitializeComponent();
        }

        /// <summary>
        /// bw_his is created here, so SearcHis cannot run before Load.
        /// </summary>
        private void DriverOpenType_Load(object sender, System.EventArgs e)
        {
            //쓰레드
            bw_his = new System.ComponentModel.BackgroundWorker();
            bw_his.WorkerSupportsCancellation = true;
            bw_his.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bw_SA_DoWork);
            bw_his.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bw_SA_RunWorkerCompleted);
            bw_his.WorkerReportsProgress = true;

            //맨처음에는 일주일 전부터 데이터 출력
            this.useDay1.Text = System.DateTime.Now.Date.AddDays(-7).ToShortDateString();

            // The progress bar is added at run time and stays hidden until btnMode(false).
            this.Controls.Add(this.mIngBar);
            this.mIngBar.Visible = false;

            // When SaveDriverInfo has set a driver id before Load, the history loads at once.
            if (this.mDriverId != "" && this.mDriverId != null) this.SearcHis();
            else { this.btnSearch.Enabled = true; this.btnDown.Enabled = true; }
        }

        /*화면 커지는 사이즈 조정*/
        public void GetSize(int y)
        {
            // The list starts at y=27, so a height of 178 gives a list 146 tall. The width stays
            // at 685.
            this.list.Size = new System.Drawing.Size(685, y - 32);
        }

        /*정보 저장*/
        public void SaveDriverInfo(Client.Driver.Common.clsInfo.UserInfo pUserInfo, DriverInfo pClass)
        {
            // This only stores values; the search runs when Load fires.
            this.mUserInfo = pUserInfo;
            this.mDriverInfo = pClass;
            this.mArea = pClass.mArea;
            this.mBranchId = pClass.mBranchId;
            this.mDriverId = pClass.mDriverId;
        }

        /// <summary>
        /// Searches at once, which needs bw_his, so call it only after this control has loaded.
        /// </summary>
        public void SaveDriverChange(Client.Driver.Common.clsInfo.UserInfo pUserInfo, DriverChange pClass)
        {
            this.mUserInfo = pUserInfo;
            this.mDriverChange = pClass;
            this.mArea = pClass.mArea;
            this.mBranchId = pClass.mBranchId;
            this.mDriverId = pClass.mDriverId;
            this.SearcHis();
        }

        /***********************************************************/
        /**********************쓰레드 작업부분**********************/
        /***********************************************************/

        /*실행*/
        public void bw_SA_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            System.ComponentModel.BackgroundWorker worker = sender as System.ComponentModel.BackgroundWorker;

            if (this.thread_mode == this.mFnInfo.mFnSearch)
            {
                /*parameter 연결*/
                this.sPara = new System.Text.StringBuilder("");
                // Each parameter is "name,type,value|". The dates are the picker text as typed.
                this.sPara.AppendFormat("findSDate,string,{0}|", this.mSearchDay1);
                this.sPara.AppendFormat("findEDate,string,{0}|", this.mSearchDay2);
                this.sPara.AppendFormat("driverId,string,{0}|", this.mDriverId);
                this.sPara.AppendFormat("mode,string,{0}|", "OPENTYPE");

                CS_Driver_Biz biz = new CS_Driver_Biz();
                // The database follows the driver's area, while branch and user id come from the
                // signed-in user.
                System.Data.DataSet ds = biz.Driver_NTx_DataSet("sp_drv_selectDriverHis",
                    Client.Driver.Common.clsComn.GetDbName(this.mArea), this.sPara.ToString(), 82,
                    this.mUserInfo.mBranchID, this.mUserInfo.mUserID);

                /*리스트 만들기*/
                if (ds.Tables[0] != null && ds.Tables[0].Rows.Count > 0) 
                {
                    foreach (System.Data.DataRow dr in ds.Tables[0].Rows)
                    {
                        // The first cell and the seven subitems must follow the column order in
                        // the list, where 변경전상태 is fifth even though its field is declared first.
                        System.Windows.Forms.ListViewItem item = new System.Windows.Forms.ListViewItem(dr["rowNum"].ToString(), 0);

                        item.SubItems.Add(dr["insertDate"].ToString());
                        item.SubItems.Add(dr["oldPcsSort"].ToString());
                        item.SubItems.Add(dr["newPcsSort"].ToString());
                        item.SubItems.Add(dr["oldStateType"].ToString());
                        item.SubItems.Add(dr["newStateType"].ToString());
                        item.SubItems.Add(dr["memo"].ToString());
                        item.SubItems.Add(dr["insertName"].ToString());
                        this.mList.Add(item);
                    }
                }
            }
            else if (this.thread_mode == this.mFnInfo.mFnDown)
            {
                /*다운로드*/
                Client.Driver.Common.clsComn.WriteExcel(this.list, this.mList, ref this.thread_mode, this.mFile);
            }
        }

        /*후처리*/
        public void bw_SA_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // On cancel or error, the list keeps its old rows and only info changes.
            if (e.Cancelled) { this.info.Text = "Canceled!"; }
            else if (e.Error != null) { this.info.Text = "Error:" + e.Error.Message; }
            else if (this.thread_mode == this.mFnInfo.mFnSearch)
            {
                /*검색*/
                this.list.BeginUpdate();
                this.list.Items.Clear();
                // This replaces the whole list, so it shows exactly the last search.
                this.list.Items.AddRange(this.mList.ToArray());
                this.list.EndUpdate();

                this.UpdateSendCnt();
            }
            else if (this.thread_mode == this.mFnInfo.mFnDown)
            {
                /*다운로드*/
                System.Windows.Forms.MessageBox.Show("엑셀다운이 완료되었습니다", "파일다운");
            }

            this.btnSearch.Enabled = true;
            this.btnMode(true, System.Windows.Forms.Cursors.Default, System.Windows.Forms.Cursors.Hand);
        }

        /*총건수*/
        private void UpdateSendCnt()
        {
            int mCnt = this.mList.Count;

            // For example, 1234 rows show "총 1,234 건"; zero shows "총 0건".
            if (mCnt > 0) this.info.Text = "총 " + string.Format("{0:#,##0}", mCnt) + " 건";
            else this.info.Text = "총 0건";
        }

        /***********************************************************/
        /**********************버튼이벤트 발생**********************/
        /***********************************************************/

        /*검색*/
        private void btnSearch_Click(object sender, System.EventArgs e)
        {
            this.SearcHis();
        }

        //검색시
        public void SearcHis()
        {
            /*검색이나 다운로드 실행중에는 그 목록을 그대로 둔다*/
            if (this.bw_his.IsBusy) return;
            this.mSearchDay1 = this.useDay1.Text;
            this.mSearchDay2 = this.useDay2.Text;

            // Only the start date is checked. One year before today is allowed, and anything
            // earlier is refused. DateTime.Parse uses the current culture and throws on text it
            // cannot read.
            if ((System.DateTime.Parse(this.mSearchDay1)).CompareTo((System.DateTime.Now.Date).AddYears(-1)) < 0)
            {
                System.Windows.Forms.MessageBox.Show("검색기간은 현재일로 부터 1년을 초과할 수 없습니다.", "기사정보");
            }
            else
            {
                // mList is cleared only here, so a download writes the rows of the last search.
                this.mList.Clear();
                this.thread_mode = this.mFnInfo.mFnSearch;
                this.btnMode(false, System.Windows.Forms.Cursors.WaitCursor, System.Windows.Forms.Cursors.WaitCursor);
                if (!this.bw_his.IsBusy) this.bw_his.RunWorkerAsync();
            }
        }

        /*엑셀다운*/
        private void btnDown_Click(object sender, System.EventArgs e)
        {
            // Fills the dialog's defaults with the "기사상태이력_" prefix before it is shown.
            Client.Driver.Common.clsComn.SaveExcel(ref this.saveFile, "기사상태이력_");

            if (this.saveFile.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                this.mFile = this.saveFile.FileName;
                this.thread_mode = this.mFnInfo.mFnDown;
                this.btnMode(false, System.Windows.Forms.Cursors.WaitCursor, System.Windows.Forms.Cursors.WaitCursor);
                if (!this.bw_his.IsBusy) this.bw_his.RunWorkerAsync();
            }
        }

        /*UI활성화 비활성화*/
        private void btnMode(bool pMode, System.Windows.Forms.Cursor pCursor, System.Windows.Forms.Cursor bCursor)
        {
            if (pMode)
            {
                this.mIngBar.Visible = false;
            }
            else
            {
                this.mIngBar.SetInfo();
                // Centres the 326x91 bar; in a 690x178 control it lands at (182, 43).
                this.mIngBar.Location = new System.Drawing.Point((this.Size.Width - 326) / 2, (this.Size.Height - 91) / 2);
                this.mIngBar.BringToFront();
                this.mIngBar.Visible = true;
            }

            this.btnSearch.Enabled = pMode;
            this.btnDown.Enabled = pMode;
            this.Cursor = pCursor;
            // The list has its own cursor, so it is set apart from the control's cursor.
            this.list.Cursor = bCursor;
        }
    }
}
