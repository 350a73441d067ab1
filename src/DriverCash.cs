using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;
using Client.Driver.Common;

namespace Client.Driver
{
    /// <summary>
    /// 기사캐쉬 이력 (기사정보, 캐쉬충전 화면). DriverPenalty, DriverOutCash 는 조회구분과 컬럼만 다르다
    /// </summary>
    public class DriverCash : UserControl
    {
        clsDefine.FnInfo mFnInfo = new clsDefine.FnInfo();
        clsInfo.UserInfo mUserInfo;
        List<ListViewItem> mList = new List<ListViewItem>();
        IngBar mIngBar = new IngBar();
        BackgroundWorker bw_his;
        string mSearchDay1;
        string mSearchDay2;
        string mArea;
        string mDriverId;

        /// <summary>
        /// sp_drv_selectDriverHis 조회구분과 컬럼 ("제목:컬럼명:폭")
        /// </summary>
        protected string mMode = "CASH";
        protected string[] mColumns = { "번호:rowNum:40", "일시:insertDate:120", "지사:branchName:80", "구분:payTypeName:45", "사유:payWhyName:90",
                                        "금액:payCash:65", "잔액:afterCash:65", "메모:memo:100", "처리자:insertName:60" };

        private System.Windows.Forms.ListView list;
        private PulseButton.PulseButton btnSearch;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.DateTimePicker useDay2;
        private System.Windows.Forms.DateTimePicker useDay1;
        private System.Windows.Forms.Label info;

        public DriverCash()
        {
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);

            InitializeComponent();

            bw_his = new BackgroundWorker();
            bw_his.DoWork += new DoWorkEventHandler(bw_SA_DoWork);
            bw_his.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bw_SA_RunWorkerCompleted);

            //맨처음에는 일주일 전부터 데이터 출력
            useDay1.Value = DateTime.Now.Date.AddDays(-7);
            this.Controls.Add(mIngBar);
            mIngBar.Visible = false;
        }

        private void InitializeComponent()
        {
            this.list = new System.Windows.Forms.ListView();
            this.btnSearch = new PulseButton.PulseButton();
            this.label26 = new System.Windows.Forms.Label();
            this.useDay2 = new System.Windows.Forms.DateTimePicker();
            this.useDay1 = new System.Windows.Forms.DateTimePicker();
            this.info = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // list
            // 
            this.list.FullRowSelect = true;
            this.list.GridLines = true;
            this.list.Location = new System.Drawing.Point(3, 27);
            this.list.Name = "list";
            this.list.Size = new System.Drawing.Size(685, 145);
            this.list.UseCompatibleStateImageBehavior = false;
            this.list.View = System.Windows.Forms.View.Details;
            // 
            // btnSearch
            // 
            this.btnSearch.ButtonColorBottom = System.Drawing.Color.LightSkyBlue;
            this.btnSearch.ButtonColorTop = System.Drawing.Color.DodgerBlue;
            this.btnSearch.CornerRadius = 3;
            this.btnSearch.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSearch.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.btnSearch.Location = new System.Drawing.Point(643, 2);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.PulseSpeed = 1000F;
            this.btnSearch.PulseWidth = 1;
            this.btnSearch.ShapeType = PulseButton.PulseButton.Shape.Rectangle;
            this.btnSearch.Size = new System.Drawing.Size(45, 22);
            this.btnSearch.Text = "검색";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(535, 7);
            this.label26.Text = "~";
            // 
            // useDay2
            // 
            this.useDay2.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.useDay2.Location = new System.Drawing.Point(551, 3);
            this.useDay2.Name = "useDay2";
            this.useDay2.Size = new System.Drawing.Size(88, 21);
            // 
            // useDay1
            // 
            this.useDay1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.useDay1.Location = new System.Drawing.Point(446, 3);
            this.useDay1.Name = "useDay1";
            this.useDay1.Size = new System.Drawing.Size(88, 21);
            // 
            // info
            // 
            this.info.AutoSize = true;
            this.info.Location = new System.Drawing.Point(6, 8);
            this.info.Name = "info";
            this.info.Text = "총 0건";
            // 
            // DriverCash
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.list);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.label26);
            this.Controls.Add(this.useDay2);
            this.Controls.Add(this.useDay1);
            this.Controls.Add(this.info);
            this.DoubleBuffered = true;
            this.Name = "DriverCash";
            this.Size = new System.Drawing.Size(690, 178);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #region 기사정보

        public void SaveDriverInfo(clsInfo.UserInfo pUserInfo, DriverInfo pClass)
        {
            mUserInfo = pUserInfo;
            mArea = pClass.mArea;
            mDriverId = pClass.mDriverId;
        }

        public void SaveDriverCashInfo(clsInfo.UserInfo pUserInfo, DriverCashInfo pClass)
        {
            mUserInfo = pUserInfo;
            mArea = pClass.mDrArea;
            mDriverId = pClass.mDriverId;
        }

        #endregion

        /*화면 커지는 사이즈 조정*/
        public void GetSize(int y)
        {
            list.Size = new System.Drawing.Size(685, y - 32);
        }

        /// <summary>
        /// 컬럼을 만들고 기사가 있으면 조회한다
        /// </summary>
        public void SetGrid()
        {
            list.Columns.Clear();
            foreach (string pColumn in mColumns)
                list.Columns.Add(pColumn.Split(':')[0], Convert.ToInt32(pColumn.Split(':')[2]));

            if (mDriverId != "" && mDriverId != null)
                SearcHis();
        }

        /// <summary>
        /// 탭이 처음 보일 때 조회 (DriverPenalty, DriverOutCash)
        /// </summary>
        protected void DriverHis_Load(object sender, EventArgs e)
        {
            SetGrid();
        }

        public void SearcHis()
        {
            mSearchDay1 = useDay1.Value.ToShortDateString();
            mSearchDay2 = useDay2.Value.ToShortDateString();
            mList.Clear();

            btnMode(false, Cursors.WaitCursor);
            if (!bw_his.IsBusy)
                bw_his.RunWorkerAsync();
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            SearcHis();
        }

        #region bw

        private void bw_SA_DoWork(object sender, DoWorkEventArgs e)
        {
            StringBuilder sPara = new StringBuilder("");
            sPara.AppendFormat("findSDate,string,{0}|", mSearchDay1);
            sPara.AppendFormat("findEDate,string,{0}|", mSearchDay2);
            sPara.AppendFormat("driverId,string,{0}|", mDriverId);
            sPara.AppendFormat("mode,string,{0}|", mMode);

            CS_Driver_Biz dal = new CS_Driver_Biz();
            DataSet ds = dal.Driver_NTx_DataSet("sp_drv_selectDriverHis", clsComn.GetDbName(mArea), sPara.ToString(), 82, mUserInfo.mBranchID, mUserInfo.mUserID);

            foreach (DataRow row in ds.Tables[0].Rows)
            {
                // 금액 컬럼은 천단위 구분 (12500 -> 12,500)
                ListViewItem item = new ListViewItem(row[mColumns[0].Split(':')[1]].ToString());
                for (int i = 1; i < mColumns.Length; i++)
                    item.SubItems.Add(string.Format("{0:#,##0}", row[mColumns[i].Split(':')[1]]));
                mList.Add(item);
            }
        }

        private void bw_SA_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
                info.Text = "Error:" + e.Error.Message;
            else
                info.Text = "총 " + string.Format("{0:#,##0}", mList.Count) + " 건";

            list.BeginUpdate();
            list.Items.Clear();
            list.Items.AddRange(mList.ToArray());
            list.EndUpdate();

            btnMode(true, Cursors.Default);
        }

        #endregion bw

        private void btnMode(bool pMode, Cursor pCursor)
        {
            if (pMode)
            {
                mIngBar.Visible = false;
            }
            else
            {
                mIngBar.SetInfo();
                mIngBar.Location = new System.Drawing.Point((this.Size.Width - 326) / 2, (this.Size.Height - 91) / 2);
                mIngBar.BringToFront();
                mIngBar.Visible = true;
            }

            btnSearch.Enabled = pMode;
            this.Cursor = pCursor;
        }
    }
}
