/*
 * Searches drivers by head office, branch and a chosen field on a BackgroundWorker, lists them,
 * and registers the selected drivers with a memo through a stored procedure. SaveDriverData has to
 * run before the form loads, because Load, each search and each save read mUserInfo.
 * btnSearch_Click copies the control values into fields, clears mListDriver and starts the worker.
 * bw_SA_DoWork fills mListDriver away from the UI thread, and bw_SA_RunWorkerCompleted moves those
 * items into listDriver and re-enables the buttons. btnConfirm_Click joins the selected ids and
 * saves them. When the result string comes back empty, it disposes the form and calls
 * SelectDriverReload on the stored DriverData11.
 */
using System;
using System.Text;
using System.Data;
using System.Collections.Generic;
using System.Windows.Forms;

using Client.Driver.Common;

namespace Client.Driver
{
    public partial class DriverBadReg : Form
    {
        // 로그인 사용자 정보
        private clsInfo.UserInfo mUserInfo;
        // 화면 정보
        private DriverData11 mDriverData11;

        /// <summary>
        /// Stores the caller's user info and screen object; a successful save later calls
        /// mDriverData11.SelectDriverReload.
        /// </summary>
        public void SaveDriverData(clsInfo.UserInfo pUserInfo, DriverData11 pData11)
        {
            mUserInfo = pUserInfo;
            mDriverData11 = pData11;
        }
        // 메뉴골격별 팩션 인스턴스 생성
        clsDefine.FnInfo mFnInfo = new clsDefine.FnInfo();
        // 작업중바 인스턴스 생성
        IngBar mIngBar = new IngBar();

        // 기사조회 대상 리스트
        private List<ListViewItem> mListDriver = new List<ListViewItem>();
        // 등록 대상 ID
        private StringBuilder mDriverIds = new StringBuilder("");

        // 검색조건
        private string mHeadId = "";
        /// <summary>
        /// These search fields are filled from the controls on the UI thread in btnSearch_Click
        /// before the worker starts, so bw_SA_DoWork reads fixed values instead of touching the
        /// controls.
        /// </summary>
        private string mBranchId = "";
        private string mSearchType = "";
        private string mSearchVal = "";
        /// <summary>
        /// Left empty, Load replaces it with the user's area; it is public, so a caller can set it
        /// before Load.
        /// </summary>
        public string mArea = "";
        /// <summary>
        /// Load turns a value of "0" into "10001".
        /// </summary>
        public string mService = "10001";
        // 멀티쓰레드형태로 접속 관련
        private StringBuilder sPara;
        private System.ComponentModel.BackgroundWorker bw_driver;
        /// <summary>
        /// Chooses the job that bw_SA_DoWork and bw_SA_RunWorkerCompleted run; only
        /// mFnInfo.mFnSearch is handled.
        /// </summary>
        private int thread_mode = 0;
        /// <summary>
        /// Built in btnConfirm_Click from the selected rows; SetHead and SetBranch declare a local
        /// of the same name that hides this field.
        /// </summary>
        private DataTable sDataTable;
        // DB 관련
        private string dbName;

        public DriverBadReg()
        {
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            InitializeComponent();
        }

        private void DriverBadReg_Load(object sender, EventArgs e)
        {
            //멀티쓰레드형태로 처리
            bw_driver = new System.ComponentModel.BackgroundWorker();
            bw_driver.WorkerSupportsCancellation = true;
            bw_driver.DoWork += new System.ComponentModel.DoWorkEventHandler(bw_SA_DoWork);
            bw_driver.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(bw_SA_RunWorkerCompleted);
            bw_driver.WorkerReportsProgress = true;

            // mArea has to be resolved before dbName and before SetHead and SetBranch, which pass
            // it to GetBranchList.
            mArea = (mArea == string.Empty ? mUserInfo.mArea : mArea);
            dbName = clsComn.GetDbName(mArea);

            // 소속,사번,기사명,전화번호
            searchType.DataSource = clsDefine.GetSearchItem1();
            searchType.DisplayMember = "LName";
            searchType.ValueMember = "SName";

            // 본사 본지사 조회
            mHeadId = mUserInfo.mHeadID;
            mBranchId = mUserInfo.mBranchID;
            // SetHead has to run before SetBranch, because SetBranch filters branches by
            // headId.SelectedValue.
            SetHead(mHeadId);
            SetBranch(mBranchId);

            // 업무즉구분이 0일 경우 택배로 치환
            if (mService == "0") mService = "10001";

            // 작업대기컨트롤
            this.Controls.Add(mIngBar);
            // The progress bar is added once here and stays hidden until btnMode(false, ...)
            // positions and shows it.
            mIngBar.Visible = false;
        }


        // 불량기사등록
        private void DriverBadReg_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.Dispose();
        }

        #region # 작업쓰레드 관련 #
        #region bw_SA_DoWork
        //중요!!! 작업 쓰레드 주요 모듈
        public void bw_SA_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            System.ComponentModel.BackgroundWorker worker = sender as System.ComponentModel.BackgroundWorker;

            #region 기사검색
            if (thread_mode == mFnInfo.mFnSearch)
            {
                sPara = new StringBuilder("");
                // Each parameter is written as "name,type,value|"; for example, head "H1" gives
                // "headId,string,H1|".
                sPara.AppendFormat("headId,string,{0}|", mHeadId);
                sPara.AppendFormat("branchId,string,{0}|", mBranchId);
                sPara.AppendFormat("searchType,string,{0}|", mSearchType);
                sPara.AppendFormat("searchVal,string,{0}|", mSearchVal);
                sPara.AppendFormat("userBranchId,string,{0}|", mUserInfo.mBranchID);
                try
                {
                    CS_Driver_Biz mBiz = new CS_Driver_Biz();
                    mBiz.Timeout = -1;
                    // 불량기사 RowCnt : 89
                    DataSet ds = mBiz.Driver_NTx_DataSet("sp_drv_selectDriverWarningFn", clsComn.GetDbName(mArea), sPara.ToString(), 89, mUserInfo.mBranchID, mUserInfo.mUserID);
                    // When no rows come back, mListDriver stays empty, and the completion handler
                    // then shows an empty list and the "no result" text.
                    if (ds.Tables[0] != null && ds.Tables[0].Rows.Count > 0)
                    {
                        foreach (DataRow dr in ds.Tables[0].Rows)
                        {
                            // driverId is the item text, shown in the zero-width first column, and
                            // btnConfirm_Click reads it back as SubItems[0]; image 0 comes from
                            // imgHeight.
                            ListViewItem li = new ListViewItem(dr["driverId"].ToString(), 0);
                            li.SubItems.Add(dr["branchName"].ToString());
                            li.SubItems.Add(dr["driverNum"].ToString());
                            li.SubItems.Add(dr["driverName"].ToString());
                            mListDriver.Add(li);
                        }
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.ToString(), "기사검색");
                }
            }
            #endregion
        }
        #endregion

        #region bw_SA_RunWorkerCompleted
        public void bw_SA_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            if (thread_mode == mFnInfo.mFnSearch)
            {
                // All rows gathered by the worker are added in one batch between BeginUpdate and
                // EndUpdate; Sorting None keeps the order in which the rows arrived.
                listDriver.BeginUpdate();
                listDriver.Items.Clear();
                listDriver.Sorting = SortOrder.None;
                listDriver.Items.AddRange(mListDriver.ToArray());
                listDriver.EndUpdate();
            }

            // Runs for every mode, so the count is refreshed and the buttons are re-enabled even
            // after a search that failed.
            UpdateSendCnt();
            btnMode(true, Cursors.Default, Cursors.Hand);
        }
        #endregion
        #endregion

        /// <summary>
        /// For example, 1234 items with 3 selected gives "총 1,234 명, 선택된 기사 3 명"; an empty list
        /// gives the no-result text, whatever is selected.
        /// </summary>
        private void UpdateSendCnt()
        {
            int tCnt = listDriver.Items.Count;
            float cCnt = listDriver.SelectedItems.Count;

            if (tCnt > 0)
                info.Text = "총 " + string.Format("{0:#,##0}", tCnt) + " 명, "
                          + "선택된 기사 " + string.Format("{0:#,##0}", cCnt) + " 명";
            else
                info.Text = "총 0명, 검색 결과 없음";
        }

        /// <summary>
        /// Reloads the branch list for the newly committed head and passes the head value as pVal;
        /// when no branch row has that value, the combo keeps the selection the binding gives it.
        /// </summary>
        private void headId_SelectionChangeCommitted(object sender, EventArgs e)
        {
            SetBranch(headId.SelectedValue.ToString());
        }

        #region SetHead
        /// <summary>
        /// Binds the head list and selects the row whose value equals pVal by looking up its
        /// display name. Quotes are doubled for the Select filter, so "A'B" becomes "value =
        /// 'A''B'". When two rows share a name, FindStringExact takes the first one.
        /// </summary>
        private void SetHead(string pVal)
        {
            DataTable sDataTable = Client.MngComn.MngComn.GetBranchList("H", "1", mArea, "", "", mUserInfo.mBranchID, mUserInfo.mUserID);

            headId.DisplayMember = "name";
            headId.ValueMember = "value";
            headId.DataSource = sDataTable;

            if (pVal != "")
            {
                DataRow[] drr = sDataTable.Select("value = '" + pVal.Replace("'", "''") + "'");
                if (drr != null)
                {
                    if (drr.Length > 0) headId.SelectedIndex = headId.FindStringExact(drr[0]["name"].ToString(), -1);
                }
            }
        }
        #endregion

        #region SetBranch
        private void SetBranch(string pVal)
        {
            // Reads headId.SelectedValue, so headId has to be bound and have a selection before
            // this runs.
            DataTable sDataTable = Client.MngComn.MngComn.GetBranchList("B", "1", mArea, "", headId.SelectedValue.ToString(), mUserInfo.mBranchID, mUserInfo.mUserID);

            branchId.DisplayMember = "name";
            branchId.ValueMember = "value";
            branchId.DataSource = sDataTable;

            if (pVal != "")
            {
                DataRow[] drr = sDataTable.Select("value = '" + pVal.Replace("'", "''") + "'");
                if (drr != null)
                {
                    if (drr.Length > 0) branchId.SelectedIndex = branchId.FindStringExact(drr[0]["name"].ToString(), -1);
                }
            }
        }
        #endregion

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Enter in the search box comes here while a search runs too; that search is left to finish.
            if (bw_driver.IsBusy) return;

            if (searchValue.Text == "")
            {
                MessageBox.Show("검색어를 입력하셔야 합니다", "등록");
                return;
            }

            // Cleared because the list is about to be replaced, so an earlier "select all" no
            // longer applies.
            chkAll.Checked = false;

            // 검색조건값 주입
            mHeadId = headId.SelectedValue.ToString();
            mBranchId = branchId.SelectedValue.ToString();
            mSearchType = searchType.SelectedValue.ToString();
            mSearchVal = searchValue.Text;

            // thread_mode and the cleared mListDriver have to be set before the worker starts,
            // because bw_SA_DoWork appends to mListDriver.
            thread_mode = mFnInfo.mFnSearch;
            mListDriver.Clear();
            btnMode(false, Cursors.WaitCursor, Cursors.WaitCursor);

            if (!bw_driver.IsBusy)
                bw_driver.RunWorkerAsync();
        }

        private void chkAll_Click(object sender, EventArgs e)
        {
            // Each selection change raises SelectedIndexChanged, which keeps the selected count up
            // to date.
            for (int i = 0; i < listDriver.Items.Count; i++)
            {
                listDriver.Items[i].Selected = chkAll.Checked;
            }
            listDriver.Focus();
        }

        private void listDriver_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateSendCnt();
        }

        #region btnConfirm_Click
        private void btnConfirm_Click(object sender, EventArgs e)
        {
            //권한체크
            string mAuth = Client.MngComn.MngComn.CheckAuthMenu("438", "64", mUserInfo.mBranchID, mUserInfo.mUserID);
            if (mAuth != "")
            {
                MessageBox.Show(mAuth, "불량기사등록");
                return;
            }

            // 입력내용을 테이블에 담는다
            sDataTable = new DataTable();
            #region 입력테이블정의
            // With an empty list the table gets no column and no rows, and it falls through to the
            // "no target selected" message.
            if (listDriver.Items.Count > 0)
            {
                sDataTable.Columns.Add("driverId", typeof(System.String));
                for (int i = 0; i < listDriver.Items.Count; i++)
                {
                    if (listDriver.Items[i].Selected)
                    {
                        DataRow dr = sDataTable.NewRow();
                        dr["driverId"] = listDriver.Items[i].SubItems[0].Text;
                        sDataTable.Rows.Add(dr);
                    }
                }
            }

            #endregion

            // 입력체크
            if (sDataTable.Rows.Count == 0)
            {
                MessageBox.Show("대상이 선택되지 않았습니다", "등록");
            }
            else if (memo.Text == "")
            {
                MessageBox.Show("내용이 입력되지 않았습니다", "등록");
            }
            else
            {
                mDriverIds.Clear();
                // Each id gets a trailing '@'; for example, ids D1 and D2 become "D1@D2@".
                foreach (DataRow dr in sDataTable.Rows)
                {
                    mDriverIds.AppendFormat("{0}@", dr["driverId"].ToString());
                }

                // 글로벌TX  입력
                sPara = new StringBuilder("");
                sPara.AppendFormat("driverids,string,{0}|", mDriverIds);
                // Commas and bars are removed because each parameter is written as "name,type,value"
                // and parameters are separated by '|'.
                sPara.AppendFormat("memo,string,{0}|", memo.Text.Replace(",","").Replace("|",""));
                sPara.AppendFormat("insertBranchId,string,{0}|", mUserInfo.mBranchID);
                sPara.AppendFormat("InsertId,string,{0}|", mUserInfo.mUserID);
                // The result parameter is sent with an empty value; Driver_Tx_String returns the
                // result as a string.
                sPara.AppendFormat("result,string,{0}|", "");

                CS_Driver_Biz mBiz = new CS_Driver_Biz();
                string result = mBiz.Driver_Tx_String("sp_drv_saveBadDriver", "INT_Main", sPara.ToString(), 438, mUserInfo.mBranchID, mUserInfo.mUserID);
                // An empty result is treated as success. The dialog is then disposed and the
                // parent list reloads. Any other result is the message to show.
                if (result == "")
                {
                    this.Dispose();
                    mDriverData11.SelectDriverReload();
                }
                else MessageBox.Show(result, "불량기사등록");
            }
        }
        #endregion

        /// <summary>
        /// pMode true hides and stops the progress bar and enables both buttons; false starts it
        /// and centres it, assuming a size of 326 by 91. For example, a form 500 wide gives x =
        /// (500 - 326) / 2 = 87.
        /// </summary>
        private void btnMode(bool pMode, Cursor pCursor, Cursor bCursor)
        {
            if (pMode)
            {
                this.mIngBar.TimerStop();
                this.mIngBar.Visible = false;
            }
            else
            {
                this.mIngBar.TimerStart();
                this.mIngBar.Location = new System.Drawing.Point(((this.Size.Width - 326) / 2), ((this.Size.Height - 91) / 2));
                this.mIngBar.BringToFront();
                this.mIngBar.Visible = true;
            }

            // Both buttons are turned off together, so a save cannot start while a search is
            // running.
            btnSearch.Enabled = pMode;
            btnConfirm.Enabled = pMode;
        }

        private void searchValue_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter runs the same search, including its empty-keyword check.
            if (e.KeyChar == (char)Keys.Enter) btnSearch_Click(null, null);
        }
    }
}
