/*
 * Shows a driver's call history for a date range in a list view and can export that list to an
 * Excel file. Load reads mArea and mDriverId, which SaveDriverInfo sets, so the driver info must
 * be saved before the control loads for the database name and the automatic first search to use
 * them. Search and export share one BackgroundWorker, whose DoWork and RunWorkerCompleted both
 * branch on the thread_mode field. A search fills mList off the UI thread, and completion copies
 * mList into the list view. btnMode disables the buttons and shows the progress bar while work
 * runs, and completion re-enables them.
 */
using System;
using System.Data;
using System.Text;
using System.Drawing;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO.Ports;
using System.Security.Cryptography;

using Client.Driver.Common;

namespace Client.Driver
{
    public partial class DriverCall : UserControl
    {
        clsDefine.FnInfo mFnInfo = new clsDefine.FnInfo();
        clsInfo.UserInfo mUserInfo;
        /// <summary>
        /// Holds the rows built by a search: SearcHis clears it, DoWork fills it, completion copies
        /// it into the list view, and the export writes from it.
        /// </summary>
        List<ListViewItem> mList = new List<ListViewItem>();

        DriverInfo mDriverInfo;
        StringBuilder sPara = new StringBuilder("");
        IngBar mIngBar = new IngBar();

        int mEditFee = 0;

        BackgroundWorker bw_his;
        /// <summary>
        /// Chooses which job the shared worker runs, by comparison with mFnInfo.mFnSearch or
        /// mFnInfo.mFnDown.
        /// </summary>
        int thread_mode;
        string mFile;
        string dbName;
        string mSearchDay1;
        string mSearchDay2;
        string mArea;
        string mBranchId;
        string mDriverId;

        #region 탑승기사정보

        /// <summary>
        /// Stores the user and driver info and copies out the area, branch and driver id that Load
        /// and the search parameters read.
        /// </summary>
        public void SaveDriverInfo(clsInfo.UserInfo pUserInfo, DriverInfo pClass) 
        {
            mUserInfo = pUserInfo;
            mDriverInfo = pClass;

            mArea = mDriverInfo.mArea;
            mBranchId = mDriverInfo.mBranchId;
            mDriverId = mDriverInfo.mDriverId;
        }

        #endregion 탑승기사정보

        public DriverCall()
        {
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);

            InitializeComponent();
        }

        private void DriverCall_Load(object sender, EventArgs e)
        {
            bw_his = new BackgroundWorker();
            bw_his.WorkerSupportsCancellation = true;
            bw_his.DoWork += new DoWorkEventHandler(bw_SA_DoWork);
            bw_his.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bw_SA_RunWorkerCompleted);
            bw_his.WorkerReportsProgress = true;

            //기본데이타
            useDay1.Text = DateTime.Now.Date.AddDays(-7).ToShortDateString();

            dbName = clsComn.GetDbName(mArea);
            
            this.Controls.Add(mIngBar);
            mIngBar.Visible = false;

            // With a driver id the search starts at once, and its completion re-enables the
            // buttons; without one the buttons are enabled here directly.
            if (mDriverId != "" && mDriverId != null)
                SearcHis();
            else
            {
                btnSearch.Enabled = true;
                btnDown.Enabled = true;
            }
        }

        #region bw

        //thread_mode
        public void bw_SA_DoWork(object sender, DoWorkEventArgs e)
        {

            if (thread_mode == mFnInfo.mFnSearch)
            {
                sPara = new StringBuilder("");
                // Each parameter is written as "name,type,value|"; for example, driver id D1 adds
                // "driverId,string,D1|".
                sPara.AppendFormat("findSDate,string,{0}|", mSearchDay1);
                sPara.AppendFormat("findEDate,string,{0}|", mSearchDay2);
                sPara.AppendFormat("driverId,string,{0}|", mDriverId);
                sPara.AppendFormat("mode,string,{0}|", "CALL");

                CS_Driver_Biz dal = new CS_Driver_Biz();
                DataSet ds = dal.Driver_NTx_DataSet("sp_drv_selectDriverHis", dbName, sPara.ToString(), 82, mUserInfo.mBranchID, mUserInfo.mUserID);

                if (ds.Tables[0] != null && ds.Tables[0].Rows.Count > 0)
                {
                    foreach (DataRow row in ds.Tables[0].Rows)
                    {
                        ListViewItem item;
                        // Each row becomes one item whose subitems follow the list view's column
                        // order. The fees are formatted with thousands separators, so 12500 shows
                        // as 12,500.
                        item = new ListViewItem(row["rowNum"].ToString(), 0);
                        item.SubItems.Add(row["insertDate"].ToString());
                        item.SubItems.Add(row["branchName"].ToString());
                        item.SubItems.Add(row["orderNum"].ToString());
                        item.SubItems.Add(row["orderType"].ToString());
                        item.SubItems.Add(row["sAddr"].ToString());
                        item.SubItems.Add(row["eAddr"].ToString());
                        item.SubItems.Add(string.Format("{0:#,##0}", row["editFee"]));
                        item.SubItems.Add(string.Format("{0:#,##0}", row["callFee"]));
                        item.SubItems.Add(row["insertName"].ToString());

                        mList.Add(item);
                    }
                }
            }
            else if (thread_mode == mFnInfo.mFnDown)
            {
                // thread_mode is passed by reference, so the completion branch sees whatever value
                // WriteExcel leaves in it.
                clsComn.WriteExcel(list, mList, ref thread_mode, mFile);
            }
        }

        public void bw_SA_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Cancelled)
            {
                info.Text = "Canceled!";
            }
            else if (e.Error != null)
            {
                info.Text = "Error:" + e.Error.Message;
            }

            // Items are added in one batch between BeginUpdate and EndUpdate so the list repaints
            // once rather than once per row. A cancelled or failed run shows only its text above.
            else if (thread_mode == mFnInfo.mFnSearch)
            {
                list.BeginUpdate();
                list.Items.Clear();
                list.Items.AddRange(mList.ToArray());
                list.EndUpdate();

                UpdateSendCnt();
            }
            else if (thread_mode == mFnInfo.mFnDown)
            {
                MessageBox.Show("엑셀다운이 완료되었습니다", "파일다운");
            }

            btnSearch.Enabled = true;
            btnMode(true, Cursors.Default, Cursors.Hand);
        }

        void UpdateSendCnt()
        {
            // The count comes from mList rather than the list view; for example, 1234 rows show as
            // "총 1,234 건".
            int cnt = mList.Count;

            if(cnt > 0)
                info.Text = "총 " + string.Format("{0:#,##0}", cnt) + " 건";
            else
                info.Text = "총 0건";            
        }

        #endregion bw

        #region Event

        private void btnSearch_Click(object sender, EventArgs e)
        {
            SearcHis();
        }

        void SearcHis()
        {       
            // The picker texts are copied into fields before the worker starts, so DoWork reads
            // plain strings instead of the controls.
            mSearchDay1 = useDay1.Text;
            mSearchDay2 = useDay2.Text;

            // Cleared here so that a new search does not add to the rows of the previous one.
            mList.Clear();
            
            thread_mode = mFnInfo.mFnSearch;
            btnMode(false, Cursors.WaitCursor, Cursors.WaitCursor);
            
            // RunWorkerAsync is called only when the worker is not busy.
            if (!bw_his.IsBusy)
                bw_his.RunWorkerAsync();
        }

        private void btnDown_Click(object sender, EventArgs e)
        {
            // The export starts only when the user confirms a file name in the dialog.
            clsComn.SaveExcel(ref saveFile, "기사콜이력_");

            if (saveFile.ShowDialog() == DialogResult.OK)
            {
                mFile = saveFile.FileName;
                thread_mode = mFnInfo.mFnDown;
                btnMode(false, Cursors.WaitCursor, Cursors.WaitCursor);

                if (!bw_his.IsBusy)
                    bw_his.RunWorkerAsync();
            }
        }

        #endregion Event

        #region util

        /// <summary>
        /// pMode true restores the idle state by hiding the progress bar and enabling both buttons;
        /// false centres the bar over the control and disables them. pCursor applies to the control
        /// and bCursor to the list.
        /// </summary>
        private void btnMode(Boolean pMode, Cursor pCursor, Cursor bCursor)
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
            btnDown.Enabled = pMode;

            this.Cursor = pCursor;
            list.Cursor = bCursor;
        }

        #endregion util
    }
}
