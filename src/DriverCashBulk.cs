/*
 * Applies one cash charge or deduction to a batch of drivers. The caller passes the user and
 * driver data through SaveDriverData and sets mArea, mHeadId, mBranchId and mDataTable. Load reads
 * mUserInfo, so SaveDriverData must run before the form is shown. Load fills the combo boxes and
 * looks up the deposit branch. Apply checks the choices, copies them into fields and starts a
 * BackgroundWorker. Its DoWork sends the driver ids to a stored procedure in chunks of 1000 and
 * gathers the rejected entries in mFailTable. When the worker completes, the fail-file button
 * appears if any row was rejected, and that button exports the rows to an Excel file.
 */
using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.Threading;
using System.Windows.Forms;

using Client.Driver.Common;

namespace Client.Driver
{
    public partial class DriverCashBulk : Form
    {
        /// <summary>
        /// Busy indicator laid over the form while the worker runs; btnMode starts, centers and
        /// stops it.
        /// </summary>
        IngBar mIngBar = new IngBar();

        /// <summary>
        /// Set only by SaveDriverData and read by Load, the stored-procedure calls and the branch
        /// lookups, so it must be set before the form loads.
        /// </summary>
        Client.Driver.Common.clsInfo.UserInfo mUserInfo;
        DriverData1 mDriverData1;
        DriverData3 mDriverData3;
        DriverData10 mDriverData10;

        /// <summary>
        /// Rebuilt by every UpdateDriverCashbulk call as the pipe-separated parameter string for
        /// one chunk.
        /// </summary>
        StringBuilder sPara;

        /// <summary>
        /// Supplies mFnBulk, which btnReg_Click stores in thread_mode and which both worker
        /// handlers compare against.
        /// </summary>
        Client.Driver.Common.clsDefine.FnInfo mFnInfo = new Client.Driver.Common.clsDefine.FnInfo();

        /// <summary>
        /// Area, head and branch ids set by the caller; they seed the combo selections, and
        /// btnReg_Click overwrites mBranchId with the chosen branch when the pay type is 12702.
        /// </summary>
        public string mArea = "";
        public string mHeadId = "";
        public string mBranchId = "";

        /// <summary>
        /// Fail-table headers and export columns; UpdateDriverCashbulk copies result columns 0 to 4
        /// into them in this same order.
        /// </summary>
        private string[] mColumn = { "지사명",            // 0
                                           "기사명",            // 1
                                           "사번",              // 2
                                           "캐쉬",              // 3
                                           "실패사유"           // 4
                                         };

        public DriverCashBulk()
        {
            // Double buffering and user painting are switched on before the controls are created.
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            InitializeComponent();
        }

        private void DriverCashBulk_Load(object sender, System.EventArgs e)
        {
            // The worker is created at Load rather than in the constructor, so btnReg_Click
            // depends on Load having run.
            bw_driver = new System.ComponentModel.BackgroundWorker();
            bw_driver.WorkerSupportsCancellation = true;
            bw_driver.DoWork += bw_SA_DoWork;
            bw_driver.RunWorkerCompleted += bw_SA_RunWorkerCompleted;
            bw_driver.WorkerReportsProgress = true;
            this.Controls.Add(mIngBar);
            mIngBar.Visible = false;
            // SetDriverInfo binds the lists before GetDepositBranch queries the database; both
            // read mUserInfo.
            SetDriverInfo();
            GetDepositBranch();
        }

        /// <summary>
        /// Binds each list with LName shown and SName as value. The reason list is asked for with
        /// "0" here, and payType_SelectionChangeCommitted later rebuilds it with "C" or "12701".
        /// SetHead must come before SetBranch, because the branch list is filtered by the selected
        /// head.
        /// </summary>
        public void SetDriverInfo()
        {
            // 구분
            payType.DataSource = Client.Driver.Common.clsDefine.GetPayType();
            payType.DisplayMember = "LName";
            payType.ValueMember = "SName";
            // 사유
            payWhy.DataSource = Client.Driver.Common.clsDefine.GetPayWhy("0", mUserInfo.mCashUI);
            payWhy.DisplayMember = "LName";
            payWhy.ValueMember = "SName";
            // 본사
            SetHead(mArea, mHeadId);
            // 지사
            SetBranch(mArea, mBranchId);
        }

        private void DriverCashBulk_FormClosed(object sender, FormClosedEventArgs e)
        {
            base.Dispose();
        }

        #region 핵심모듈

        /// <summary>
        /// Keeps the caller's objects as they are passed; the form reads mUserInfo from here on.
        /// </summary>
        public void SaveDriverData(Client.Driver.Common.clsInfo.UserInfo pUserInfo, DriverData1 pClass1, DriverData3 pClass3, DriverData10 pClass10)
        {
            mUserInfo = pUserInfo;
            mDriverData1 = pClass1;
            mDriverData3 = pClass3;
            mDriverData10 = pClass10;
        }

        #endregion

        #region Thread Data Business Logic

        /// <summary>
        /// DoWork creates this table anew for each bulk run and UpdateDriverCashbulk appends to it;
        /// btnFail_Click clears it after a successful export.
        /// </summary>
        private DataTable mFailTable;
        private System.ComponentModel.BackgroundWorker bw_driver;

        private int thread_mode;

        /// <summary>
        /// Copied from the controls by btnReg_Click before the worker starts; DoWork and
        /// UpdateDriverCashbulk read them from here.
        /// </summary>
        private string mPayWhy;
        private string mCash;
        private string mMemo;
        private string mChkAll;
        private string mTargetBranchID;
        /// <summary>
        /// Set by GetDepositBranch to the user's branch id, or empty when the lookup returns a
        /// blank area.
        /// </summary>
        private string mDepositBranchId;

        /// <summary>
        /// Rows sent in the bulk update; column 0 of each row is taken as the driver id.
        /// </summary>
        public DataTable mDataTable;
        /// <summary>
        /// Chooses the pay type and message from the reason: reason 12901 starts with "129" and
        /// gives 12701 with the charge message, while 13008 gives 12702 with the deduction message.
        /// </summary>
        public void bw_SA_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // 캐쉬차감
            string _payType = "12702";
            string _Mesage = "캐쉬차감이 완료되었습니다";
            if (mPayWhy.StartsWith("129"))
            {
                _payType = "12701";
                _Mesage = "캐쉬충전이 완료되었습니다";
            }
            if (thread_mode == mFnInfo.mFnBulk)
            {
                // A new table is made for each run, so the rejects of an earlier run are dropped.
                mFailTable = Client.Driver.Common.clsDefine.GetColumn(mColumn);

                StringBuilder sbTotalList = null;       // 전체기사리스트
                sbTotalList = new StringBuilder();
                // ix counts the ids in the current chunk. The target branch set next goes with
                // every chunk: it is empty when each driver's own branch is used, the deposit
                // branch (possibly empty) for 129 reasons, and otherwise the branch chosen at
                // Apply.
                int ix = 0;
                // 대상지사 가져오기
                if (chkDrBranchYN.Checked)
                    mTargetBranchID = "";
                else
                    if (mPayWhy.StartsWith("129"))
                        mTargetBranchID = (mDepositBranchId == "") ? "" : mDepositBranchId;
                    else
                        mTargetBranchID = mBranchId;
                //
                for (int x = 0; x < mDataTable.Rows.Count; x++)
                {
                    ix++;
                    // Each id is followed by '@', so ids 7 and 9 build "7@9@".
                    sbTotalList.AppendFormat("{0}@", mDataTable.Rows[x][0].ToString());
                    // The list is flushed every 1000 ids. With 2500 rows, the calls carry 1000,
                    // 1000 and 500 ids.
                    if (ix == 1000)
                    {
                        UpdateDriverCashbulk(sbTotalList, _payType);
                        sbTotalList = null;
                        sbTotalList = new StringBuilder("");
                        ix = 0;
                    }
                }
				// Sends the last partial chunk; nothing is sent when the row count is zero or an
				// exact multiple of 1000.
				if (sbTotalList.ToString() != "") UpdateDriverCashbulk(sbTotalList, _payType);
			}
			// The success message appears only when no row was rejected.
			if (mFailTable.Rows.Count == 0) MessageBox.Show(_Mesage, "캐쉬충전/차감");
        }

        /// <summary>
        /// Runs on the UI thread once the work is done. It shows the error of a failed run, or else
        /// the fail-file button if some entry was rejected, then enables Apply again.
        /// </summary>
        public void bw_SA_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // A form closed during the run has no controls left to update.
            if (this.IsDisposed) return;
            // e.Error holds whatever DoWork threw, such as a failure of the stored-procedure call.
            if (e.Error != null) MessageBox.Show(e.Error.Message, "캐쉬충전/차감");
            else if (thread_mode == mFnInfo.mFnBulk)
            {
                // 실패
                if (mFailTable.Rows.Count > 0) btnFail.Visible = true;
            }
            // Runs in every case, so Apply is enabled again and the busy bar hidden even after an
            // error.
            btnMode(true, Cursors.Default, Cursors.Hand);
        }

        // DB에서 가져오기
        private void GetDepositBranch()
        {
            // Queries sp_drv_getDriverCash with pay type 12701, empty driver filters and viewYN N,
            // scoped to the user's area, head, branch and union.
            StringBuilder sbPara = new StringBuilder("");
            sbPara.AppendFormat("payType,string,{0}|", "12701");
            sbPara.AppendFormat("driverId,string,{0}|", "");
            sbPara.AppendFormat("drAreaCode,string,{0}|", "");
            sbPara.AppendFormat("drHeadId,string,{0}|", "");
            sbPara.AppendFormat("drBranchId,string,{0}|", "");
            sbPara.AppendFormat("viewYN,string,{0}|", "N");
            sbPara.AppendFormat("userAreaCode,string,{0}|", mUserInfo.mArea);
            sbPara.AppendFormat("userHeadId,string,{0}|", mUserInfo.mHeadID);
            sbPara.AppendFormat("userBranchId,string,{0}|", mUserInfo.mBranchID);
            sbPara.AppendFormat("userUnionId,string,{0}|", mUserInfo.mUnionID);

            CS_Driver_Biz oClass = new CS_Driver_Biz();
            DataSet ds = oClass.Driver_NTx_DataSet("sp_drv_getDriverCash", clsComn.GetDbName(mArea), sbPara.ToString(), 82, mUserInfo.mBranchID, mUserInfo.mUserID);

            // 결과
            string _drBranchCode = ds.Tables[0].Rows[0]["area"].ToString();
            // Only the "area" value of the first row is read; if it trims to empty (for example "
            // "), no deposit branch is used, otherwise the user's own branch is.
            mDepositBranchId = _drBranchCode.Trim() == "" ? "" : mUserInfo.mBranchID;
        }

        #endregion

        #region Data Business Logic

        /// <summary>
        /// Sends one chunk of '@'-joined ids with all the Apply settings. Entries are
        /// name,type,value separated by '|', which is why btnReg_Click strips ',' and '|' from the
        /// memo.
        /// </summary>
        private void UpdateDriverCashbulk(StringBuilder pStrData, string pPayType)
        {
            CS_Driver_Biz oClass = new CS_Driver_Biz();

            sPara = new StringBuilder("");
            sPara.AppendFormat("areaCode,string,{0}|", mArea);
            sPara.AppendFormat("driverIds,string,{0}|", pStrData);
            sPara.AppendFormat("targetBranchID,string,{0}|", mTargetBranchID);
            sPara.AppendFormat("payType,string,{0}|", pPayType);
            sPara.AppendFormat("payWhy,string,{0}|", mPayWhy);
            sPara.AppendFormat("payCash,string,{0}|", mCash);
            sPara.AppendFormat("chkAll,string,{0}|", mChkAll);
            sPara.AppendFormat("memo,string,{0}|", mMemo);
            sPara.AppendFormat("userId,string,{0}|", mUserInfo.mUserID);
			// result is sent with an empty value.
			sPara.Append("result,string,|");

			DataSet ds = oClass.Driver_Tx_DataSet("sp_drv_updateDriverCashBulk", "INT_Main", sPara.ToString(), 89, mUserInfo.mBranchID, mUserInfo.mUserID);

            // Each row returned stands for a rejected driver and is copied into mFailTable by
            // column position.
            if (ds.Tables[0] != null && ds.Tables[0].Rows.Count > 0)
            {
                // 실패파일의 내용만들기
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    DataRow newrow = mFailTable.NewRow();
                    newrow["사번"] = dr[2].ToString();
                    newrow["기사명"] = dr[1].ToString();
                    newrow["지사명"] = dr[0].ToString();
                    newrow["캐쉬"] = dr[3].ToString();
                    newrow["실패사유"] = dr[4].ToString();
                    mFailTable.Rows.Add(newrow);
                }
            }
        }
        #endregion

        #region 컨트롤 이벤트

        // 사유선택 변경 : 처리여부 변경, 코드 다른 것은 '충전금액' 체크해제

        private void payWhy_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // For 13028, head and branch are reset to the form's initial ids and locked unless
            // each driver's own branch is used, and the whole-balance option is offered. For 13008
            // or 13033 the selectors are unlocked and that option is turned off. Any other reason
            // changes controls only when the pay type is 12702.
            if (payWhy.SelectedValue.ToString() == "13028")
            {       // 지사시재정산		본사조회, 지사조회 Disable
                if (!chkDrBranchYN.Checked)
                {
                    SetHead(mArea, mHeadId);
                    SetBranch(mArea, mBranchId);
                    headId.Enabled = false;
                    branchId.Enabled = false;
                }
                payCash.Enabled = true;
                chkAll.Enabled = true;
                chkAll.Checked = false;
            }
            else if (payWhy.SelectedValue.ToString() == "13008" || payWhy.SelectedValue.ToString() == "13033")
            {      // 보험료차감, 수수료입력     본사조회, 지사조회, 금액입력 Enable
                if (!chkDrBranchYN.Checked)
                {
                    headId.Enabled = true;
                    branchId.Enabled = true;
                }
                payCash.Enabled = true;
                chkAll.Enabled = false;
                chkAll.Checked = false;
            }
            // 캐쉬차감 전체 금액이동
            else if (payType.SelectedValue.ToString() == "12702")
            {
                if (!chkDrBranchYN.Checked)
                {
                    headId.Enabled = true;
                    branchId.Enabled = true;
                }
                payCash.Enabled = true;
                chkAll.Enabled = true;
                chkAll.Checked = false;
            }
        }

        // 일괄입력 탬
        private void btnReg_Click(object sender, EventArgs e)
        {
            // The button stays hidden until this run completes with rejects.
            btnFail.Visible = false;

            // 구분 확인
            if (payType.SelectedIndex <= 0)
            {
                MessageBox.Show("구분을 선택하세요", "캐쉬충전/차감");
                return;
            }
            // 캐쉬이면
            if (payType.SelectedValue.ToString() == "12702")
            {
                if (headId.SelectedValue.ToString() == "")
                {
                    MessageBox.Show("본사를 선택하세요", "캐쉬충전/차감");
                    return;
                }
                if (branchId.SelectedValue.ToString() == "")
                {
                    MessageBox.Show("지사를 선택하세요", "캐쉬충전/차감");
                    return;
                }
                // Later SetBranch calls and DoWork's target branch now use this branch.
                mBranchId = branchId.SelectedValue.ToString();
            }
            // 사유 확인
            if (payWhy.SelectedValue.ToString() == "0")
            {
                MessageBox.Show("사유를 선택하세요", "캐쉬충전/차감");
                return;
            }
            // 금액 확인
            else if (!chkAll.Checked && (payCash.Text == "" || payCash.Text == "0"))
            {
                MessageBox.Show("금액을 입력하세요", "캐쉬충전/차감");
                return;
            }
            // 변수셋팅
            mPayWhy = payWhy.SelectedValue.ToString();
            // The amount is sent as typed; payCash_KeyPress limits it to digits.
            mCash = payCash.Text;
            // Commas and bars are removed from the memo. Unless each driver's own branch is used or the
            // reason is 12901, the target branch name is put in front of the memo.
            mMemo = (chkDrBranchYN.Checked || mPayWhy == "12901") ? memo.Text.Replace(",", "").Replace("|", "") : "[대상지사 : " + branchId.Text + "] " + memo.Text.Replace(",", "").Replace("|", "");
            mChkAll = chkAll.Checked ? "Y" : "N";
            // Apply is disabled before the worker starts; if the worker is already busy, nothing
            // new starts and the running job re-enables Apply when it completes.
            btnMode(false, Cursors.WaitCursor, Cursors.WaitCursor);
            thread_mode = mFnInfo.mFnBulk;
            if (!bw_driver.IsBusy) bw_driver.RunWorkerAsync();
        }

        // 실패파일 생성
        private void btnFail_Click(object sender, EventArgs e)
        {
            // Only the suggested name and folder in the dialog; the user's choice replaces it.
            string _path = "C:\\";
            string _file = _path + "fail_account.xls";

            saveFile.Filter = "MS Excel(*.xls)|*.xls|All Files(*.*)|*.*";
            saveFile.InitialDirectory = _path;
            saveFile.FileName = _file;
            saveFile.Title = "파일 이름을 선택해주세요.";

            //파일저장 버튼을 누르면..
            if (saveFile.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                try
                {
                    _file = saveFile.FileName;

                    // Lets the form repaint after the dialog closes before the export runs.
                    System.Windows.Forms.Application.DoEvents();

                    //파일로 출력하기 
                    // The rows are cleared only once saved, so a failed save can be tried again.
                    if (Client.Driver.Common.clsDefine.Export2Fail(mFailTable, _file, mColumn, "F"))
                    {
                        MessageBox.Show("실패파일을 저장하였습니다.", "실패파일저장");
                        mFailTable.Clear();
                    }
                    else
                        MessageBox.Show("실패파일을 저장 할 수 없습니다.", "실패파일저장");
                }
                catch (Exception)
                {
                    MessageBox.Show("실패파일을 저장 할 수 없습니다.", "실패파일저장");
                }
            }
        }

        /// <summary>
        /// pMode true ends the busy state and false starts it; Apply is enabled only when pMode is
        /// true.
        /// </summary>
        private void btnMode(bool pMode, Cursor pCursor, Cursor bCursor)
        {
            if (pMode)
            {
                mIngBar.TimerStop();
                mIngBar.Visible = false;
            }
            else
            {
                mIngBar.TimerStart();
                // Centers a bar of 326 by 91; a form 426 wide gives an x of (426 - 326) / 2 = 50.
                mIngBar.Location = new System.Drawing.Point((this.Size.Width - 326) / 2, (this.Size.Height - 91) / 2);
                mIngBar.BringToFront();
                mIngBar.Visible = true;
            }
            btnReg.Enabled = pMode;                 // 적용
        }


        // 본사정보
        private void headId_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // The chosen head's id is passed as the value to preselect, so a branch is selected
            // only if one has that same id.
            if (mHeadId != "")
                SetBranch(mArea, headId.SelectedValue.ToString());
        }

        // 본사정보
        private void SetHead(string pArea, string pVal)
        {
            // The head list is fetched again and rebound on every call, so any earlier selection
            // is lost until pVal is matched.
            DataTable dt = Client.MngComn.MngComn.GetBranchList("H", "1", pArea, "", "", mUserInfo.mBranchID, mUserInfo.mUserID);

            headId.DisplayMember = "name";
            headId.ValueMember = "value";
            headId.DataSource = dt;

            if (pVal != "")
            {
                // The id is put into a DataTable filter expression. Selection is then made by
                // display name, so the first item with exactly that name is chosen.
                DataRow[] rows = dt.Select("value = '" + pVal + "'");
                if (rows != null)
                {
                    if (rows.Length > 0)
                        headId.SelectedIndex = headId.FindStringExact(rows[0]["name"].ToString());
                }
            }
        }

        // 지사정보
        private void SetBranch(string pArea, string pVal)
        {
            // Filters branches by the current head selection, so SetHead must run first.
            DataTable dt = Client.MngComn.MngComn.GetBranchList("B", "1", pArea, "", headId.SelectedValue.ToString(), mUserInfo.mBranchID, mUserInfo.mUserID);

            branchId.DisplayMember = "name";
            branchId.ValueMember = "value";
            branchId.DataSource = dt;

            if (pVal != "")
            {
                DataRow[] rows = dt.Select("value = '" + pVal + "'");
                if (rows != null)
                {
                    if (rows.Length > 0)
                        branchId.SelectedIndex = branchId.FindStringExact(rows[0]["name"].ToString());
                }
            }
        }

        // 전체잔액이동
		private void chkAll_Click(object sender, EventArgs e)
		{
			// Checking clears and locks the amount, so none is sent; unchecking only unlocks it.
			if (chkAll.Checked)
			{
				payCash.Enabled = false;
				payCash.Text = "";
			}
			else payCash.Enabled = true;
		}

        // 구분, Disable=충전, Enable=차감
        private void payType_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // "C" picks the reason list for every pay type other than 12701.
            string _payType = "C";
            if (payType.SelectedValue.ToString() == "12701")
            {   // 보험입금
                headId.Enabled = false;
                branchId.Enabled = false;
                chkDrBranchYN.Enabled = false;
                chkDrBranchYN.Checked = false;
                chkDrBranchYN.Visible = false;
                payCash.Enabled = true;
                chkAll.Enabled = false;
                chkAll.Checked = false;
                _payType = "12701";

                // 본사, 지사
                if (mDepositBranchId == "")
                {
                    headId.SelectedIndex = -1;
                    branchId.SelectedIndex = -1;
                }
                else
                {
                    SetHead(mUserInfo.mArea, mUserInfo.mHeadID);
                    SetBranch(mUserInfo.mArea, mDepositBranchId);
                }
            }
            else
            {
                // Other pay types restore the own-branch option and reset head and branch to the
                // form's initial ids.
                chkDrBranchYN.Enabled = true;
                chkDrBranchYN.Visible = true;
                chkDrBranchYN.Checked = false;
                chkAll.Enabled = true;
                SetHead(mArea, mHeadId);
                SetBranch(mArea, mBranchId);
            }

            // Rebuilding the reason list last resets the reason selection after every pay type
            // change.
            payWhy.DataSource = Client.Driver.Common.clsDefine.GetPayWhy(_payType, mUserInfo.mCashUI);
            payWhy.DisplayMember = "LName";
            payWhy.ValueMember = "SName";
        }

        //
        private void payCash_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits, Backspace and Enter are accepted. Pasted text is not filtered
            // here.
            if (!char.IsNumber(e.KeyChar) && e.KeyChar != (char)Keys.Back && e.KeyChar != (char)Keys.Enter) e.Handled = true;
        }

        // 대상지사
        private void chkDrBranchYN_Click(object sender, EventArgs e)
        {
            // With the own-branch option checked, DoWork sends an empty target branch, so the head
            // and branch selectors are locked.
            if (chkDrBranchYN.Checked)
            {
                headId.Enabled = false;
                branchId.Enabled = false;
            }
            else
            {
                headId.Enabled = true;
                branchId.Enabled = true;
            }
        }
        #endregion
    }
}
