/*
 * A dialog that applies one insurance setting to every driver row in mDataTable, in one of two
 * modes chosen on the embedded DriverIncP panel. Mode A sends the four insurance fields
 * synchronously to a bulk stored procedure in batches, and the joined replies decide success. Mode
 * B runs a BackgroundWorker that checks each row's name, resident number, license, mobile and
 * unit-phone numbers and looks up the license with clsComn.CheckLicenseNum. It sends all passing
 * drivers in one call and collects each failure in mFailTable, which btnFail can export to an .xls
 * file. Before confirming, the caller must set mDataTable and mArea and call SaveDriverData or
 * SaveDriverData1, because every stored-procedure call reads mUserInfo's branch and user IDs.
 */
using System;
using Client.Driver.Common;
using System.Windows.Forms;
using System.Data;
using System.ComponentModel;
using System.Drawing;
using System.Text;

namespace Client.Driver
{
    public class DriverInc : Form
    {
        /// <summary>
        /// Set to mFnInfo.mFnBulk just before the worker starts. Both worker handlers do their work
        /// only when it holds that value, so with any other value a run changes nothing.
        /// </summary>
        int thread_mode;                             // 스레드모드 선언
        /// <summary>
        /// Created and wired in DriverInc_Load. The mode B path of btnConfirm_Click starts it.
        /// </summary>
        BackgroundWorker bw_driver;
        /// <summary>
        /// Progress overlay, hidden when the form loads. btnMode shows it, centred on the form,
        /// while the worker runs.
        /// </summary>
        IngBar mIngBar = new IngBar();               // 인터넷 진행바
        clsDefine.FnInfo mFnInfo = new clsDefine.FnInfo();               // 기능정보 변수 선언
        /// <summary>
        /// Column names for mFailTable. DoWork builds the table from them and btnFail_Click passes
        /// them to the export, so every fail row writes these same five names.
        /// </summary>
        string[] mColumn = new string[] { "기사ID", "지사명", "기사사번", "기사명", "실패사유" }; //엑셀그리드컬럼

        /// <summary>
        /// When "N", each mode B row fails with only the branch reason, and no field check or
        /// license lookup runs.
        /// </summary>
        public string mSimgIncYN = "";
        public string mConsignCallYN = "";
        // 실패Table 
        DataTable mFailTable;
        /// <summary>
        /// Overwritten by either SaveDriverData method. Its mBranchID and mUserID go with every
        /// stored-procedure call, and mUserID also starts the default export file name.
        /// </summary>
        Common.clsInfo.UserInfo mUserInfo;

        /// <summary>
        /// Reloaded only after mode A succeeds. mDriverData1 is reloaded after success in either
        /// mode.
        /// </summary>
        DriverData2 mDriverData2;
        DriverData1 mDriverData1;
        /// <summary>
        /// Rows are read by the "driverId" column and by position. Positions 0–3 fill the first
        /// four fail columns, and mode B reads positions 4–7 as the resident, license, mobile and
        /// unit-phone numbers.
        /// </summary>
        public DataTable mDataTable;
        /// <summary>
        /// Passed to clsComn.GetDbName to pick the database for each stored-procedure call.
        /// </summary>
        public string mArea;
        public string mBranchId;

        /// <summary>
        /// GetInsurance fills its mInsurance, mInsuranceNum and date strings, which both modes read
        /// after the user presses confirm.
        /// </summary>
        DriverIncP uDriverIncP = new DriverIncP();

        /// <summary>
        /// Both setters replace mUserInfo but keep the other data reference, so calling both leaves
        /// two reload targets.
        /// </summary>
        public void SaveDriverData(Common.clsInfo.UserInfo pUserInfo, DriverData2 pData2)
        {
            mUserInfo = pUserInfo;
            mDriverData2 = pData2;
        }

        public void SaveDriverData1(Common.clsInfo.UserInfo pUserInfo, DriverData1 pData1)
        {
            mUserInfo = pUserInfo;
            mDriverData1 = pData1;
        }

        public DriverInc()
        {
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            InitializeComponent();
        }

        /// <summary>
        /// Places the panel below label1 and sets it up. It then creates the worker and attaches
        /// both handlers, so they are registered once for each Load.
        /// </summary>
        private void DriverInc_Load(object sender, EventArgs e)
        {
            this.Controls.Add(uDriverIncP);
            uDriverIncP.Location = new System.Drawing.Point(3, 24);
            uDriverIncP.SetInsurance();

            bw_driver = new BackgroundWorker();

            // 비동기적인 작업의 취소를 지원
            bw_driver.WorkerSupportsCancellation = true;

            // 이벤트 등록.
            bw_driver.DoWork += new DoWorkEventHandler(bw_SA_DoWork);
            bw_driver.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bw_SA_RunWorkerCompleted);

            bw_driver.WorkerReportsProgress = true;

            // Added to the form's controls while hidden, so btnMode only has to move it, bring it
            // to front and show it.
            this.Controls.Add(this.mIngBar);
            mIngBar.Visible = false;
           
        }
        private void DriverInc_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Releases the form and its controls as soon as it closes.
            this.Dispose();
        }

        private void btnConfirm_Click(object sender, EventArgs e)
        {
            // Mode A. It runs synchronously on the UI thread, so the form is unresponsive until
            // all batches return.
            if (uDriverIncP.insuranceTypeA.Checked)
            {
                uDriverIncP.GetInsurance();

                // The set is refused only when all four fields are empty. One filled field is
                // enough, and the other three are sent as empty strings.
                if (uDriverIncP.mInsurance == "" && uDriverIncP.mInsuranceNum == "" && uDriverIncP.mInsuranceStartDate == "" && uDriverIncP.mInsuranceEndDate == "")
                {
                    MessageBox.Show("변경할 보험정보가 없습니다", "일괄 보험 설정");
                    return;
                }

                try
                {
                    CS_Driver_Biz biz = new CS_Driver_Biz();
                    StringBuilder inputStringb = new StringBuilder("");
                    StringBuilder driverIdsb = new StringBuilder("");
                    // Counts drivers in the current batch. It is reset to 0 after every 1000.
                    int i = 0;
                    string retVal = "";

                    // Each ID is followed by "@", so drivers 7 and 9 give "7@9@".
                    foreach (DataRow dr in mDataTable.Rows)
                    {
                        i++;
                        driverIdsb.AppendFormat("{0}@", dr["driverId"].ToString());

                        // Drivers go out in batches of 1000, so 2500 selected rows make three
                        // calls of 1000, 1000 and 500, each carrying the same four insurance fields.
                        if (i == 1000)
                        {
                            // Each parameter is written as name,type,value followed by "|". The
                            // closing "result" parameter carries an empty value.
                            inputStringb.AppendFormat("driverIds,string,{0}|", driverIdsb);                           
                            inputStringb.AppendFormat("insuranceP,string,{0}|", uDriverIncP.mInsurance);
                            inputStringb.AppendFormat("insuranceNumP,string,{0}|", uDriverIncP.mInsuranceNum);
                            inputStringb.AppendFormat("InsuranceStartDateP,string,{0}|", uDriverIncP.mInsuranceStartDate);
                            inputStringb.AppendFormat("insuranceEndDateP,string,{0}|", uDriverIncP.mInsuranceEndDate);
                            inputStringb.AppendFormat("result,string,{0}|", "");                            
                            // String중복체크, item프로시저 호출,DB저장
                            retVal += biz.Driver_Tx_String("sp_drv_updateDriverIncBulk", clsComn.GetDbName(this.mArea), inputStringb.ToString(),
                                                 82, mUserInfo.mBranchID, mUserInfo.mUserID);

                            // Both builders are replaced here, so the next batch starts empty.
                            // Otherwise inputStringb would still hold the earlier batch's
                            // parameters.
                            i = 0;
                            driverIdsb = null;
                            driverIdsb = new StringBuilder("");
                            inputStringb = new StringBuilder("");
                        }
                    }

                    // Sends the rest after the last full batch. With zero rows, or an exact
                    // multiple of 1000, this is skipped. With zero rows retVal stays empty, so
                    // success is reported without any call.
                    if (driverIdsb.ToString() != "")
                    {
                        inputStringb.AppendFormat("driverIds,string,{0}|", driverIdsb);                       
                        inputStringb.AppendFormat("insuranceP,string,{0}|", uDriverIncP.mInsurance);
                        inputStringb.AppendFormat("insuranceNumP,string,{0}|", uDriverIncP.mInsuranceNum);
                        inputStringb.AppendFormat("InsuranceStartDateP,string,{0}|", uDriverIncP.mInsuranceStartDate);
                        inputStringb.AppendFormat("insuranceEndDateP,string,{0}|", uDriverIncP.mInsuranceEndDate);
                        inputStringb.AppendFormat("result,string,{0}|", "");                        
                        // String중복체크, item프로시저 호출,DB저장
                        retVal += biz.Driver_Tx_String("sp_drv_updateDriverIncBulk", clsComn.GetDbName(this.mArea), inputStringb.ToString(),
                                             82, mUserInfo.mBranchID, mUserInfo.mUserID);
                    }

                    // The replies of all batches are kept, so an empty total means success. Any
                    // other text is shown, and the dialog stays open.
                    if (retVal != "")
                    {
                        // Every batch was sent before this is shown, so a reply from one batch
                        // does not stop the others from being saved.
                        MessageBox.Show(retVal,"일괄 보험 설정");
                        return;
                    }

                    MessageBox.Show("일괄보험 적용 되었습니다", "일괄 보험 설정");
                    // The form is disposed before the reloads. The reloads act on the caller's
                    // data objects, not on this form.
                    this.Dispose();

                    if (mDriverData2 != null)
                        mDriverData2.SelectDriverReload();

                    if (mDriverData1 != null)
                        mDriverData1.SelectDriverReload();
                }
                catch (Exception ex)
                {
                    // An exception stops the remaining batches, but batches sent before it are not
                    // undone here.
                    MessageBox.Show(ex.ToString());
                    return;
                }
            }

            // Mode B requires only the insurance company and asks the user to confirm before
            // starting.
            if (uDriverIncP.insuranceTypeB.Checked)
            {
                uDriverIncP.GetInsurance();

                if (uDriverIncP.mInsurance == "")
                {
                    MessageBox.Show("보험회사를 선택 해주세요", "일괄 보험 설정");
                    return;
                }
                else
                {
                    DialogResult result = MessageBox.Show("건별보험 적용하시겠습니까?", "건별보험",
                                                                    MessageBoxButtons.YesNo);
                    if (result == DialogResult.Yes)
                    {
                        // The mode is set before RunWorkerAsync so both handlers take the bulk
                        // branch. btnMode disables confirm, so a second click cannot reach this
                        // while the worker is running.
                        thread_mode = mFnInfo.mFnBulk;
                        btnMode(false, Cursors.WaitCursor, Cursors.WaitCursor);
                        if (!bw_driver.IsBusy) bw_driver.RunWorkerAsync();
                    }
                    else
                    {
                        return;
                    }
                }
            }
        }

        //4 건별보험 쓰레드
        public void bw_SA_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on the worker thread. It reads mDataTable and the panel's fields, which were
            // set on the UI thread before the run started.
            if (thread_mode == mFnInfo.mFnBulk)
            {
                // A new fail table is made for each run, so failures from an earlier run are
                // dropped.
                mFailTable = clsDefine.GetColumn(mColumn);

                int i = 0;
                StringBuilder inputStringb = new StringBuilder("");
                StringBuilder driverIdsb = new StringBuilder("");
                // Gets one "Y@" for each accepted driver, so the status list always has as many
                // entries as driverIdsb.
                StringBuilder oStatusb = new StringBuilder("");
                CS_Driver_Biz biz = new CS_Driver_Biz();

                foreach (DataRow dr in mDataTable.Rows)
                {

                    #region 건별보험 체크
                    string reason = "";
                    string oStatus = "";
                    string failReson = "";
                    string driverName;
                    string socialFront;
                    string socialBack;
                    string licenseNum;
                    string mobileNum;
                    string unitphoneNum;

                    driverName = dr[3].ToString();
                    // The name is upper-cased before the name checks and the license lookup, so
                    // both see the same form of the name.
                    driverName = driverName.ToUpper();
                    string socialFull = dr[4].ToString();
                    // The back part starts at index 7, one past the front six. "123456-7654321"
                    // gives "123456" and "7654321". Thirteen digits with no separator leave a
                    // six-character back part, which fails the length check.
                    socialFront = socialFull.Length >= 6 ? socialFull.Substring(0, 6) : socialFull;
                    socialBack = socialFull.Length > 7 ? socialFull.Substring(7, Math.Min(7, socialFull.Length - 7)) : "";
                    licenseNum = dr[5].ToString();
                    mobileNum = dr[6].ToString();
                    unitphoneNum = dr[7].ToString();
                    
                    //건별보험 조건미사용시 메세지
                    if (mSimgIncYN == "N")
                    {
                        // This reason stands alone. None of the field checks below run for such a
                        // branch.
                        reason += "건별보험 미신청 지사";
                    }
                    else
                    {
                        #region 면허번호 
                        // Together these tests reject any license number whose length is not
                        // exactly 12.
                        if (licenseNum == "" || licenseNum.Length < 12 || licenseNum.Length > 12)
                            reason += " 면허번호 형식 오류";
                        #endregion
                        #region 이름
                        // The two name checks return an empty string when the name passes.
                        if (clsComn.CheckDrvNameChar(driverName) != "" || clsComn.CheckDrvNameLength(driverName) != "")
                        {
                            reason += " 이름 형식 오류";
                        }
                        #endregion
                        #region 주민번호 
                        // CheckSocialNum still runs after a length failure, so one row can collect
                        // both messages.
                        if (socialFront.Length != 6 || socialBack.Length != 7)
                        {
                            reason += " 주민등록번호가 형식에 맞지 않습니다";
                        }

                        // CheckSocialNum is called a second time to get the text that is appended.
                        if (clsComn.CheckSocialNum(socialFront + socialBack) != "")
                        {
                            reason += " " + clsComn.CheckSocialNum(socialFront + socialBack);
                        }
                        #endregion
                        #region 핸드폰번호
                        // Every branch ends the same way: an empty number adds the missing reason,
                        // and any other value goes to chkPhoneNum. int.TryParse only picks which
                        // branch makes that call.
                        int iNum = 0;                        
                        if (mobileNum == "" || int.TryParse(mobileNum,out iNum) == false)
                        {
                            if (mobileNum == "")
                            {
                                reason += " 핸드폰번호가 없습니다";
                            }
                            else if (int.TryParse(mobileNum, out iNum) == false)
                            {
                                if (!clsComn.chkPhoneNum(mobileNum))
                                {
                                    reason += " 핸드폰 번호 유효성 체크 실패.";
                                }
                            }
                        }
                        else if (int.TryParse(mobileNum, out iNum))
                        {
                            if (!clsComn.chkPhoneNum(mobileNum))
                            {
                                reason += " 핸드폰 번호 유효성 체크 실패.";
                            }                            
                        }
                        #endregion
                        #region 단말기번호
                        // Same layout as the mobile check: empty means the missing reason, and any
                        // other value is judged only by chkPhoneNum.
                        iNum = 0;
                        if (unitphoneNum == "" || int.TryParse(unitphoneNum, out iNum) == false)
                        {
                            if (unitphoneNum == "")
                            {
                                reason += " 단말번호가 없습니다";
                            }
                            else if (int.TryParse(unitphoneNum, out iNum) == false)
                            {
                                if (!clsComn.chkPhoneNum(unitphoneNum))
                                {
                                    reason += " 단말기 번호 유효성 체크 실패.";
                                }
                            }                            
                        } 
                        else if (int.TryParse(unitphoneNum, out iNum))
                        {
                            if (!clsComn.chkPhoneNum(unitphoneNum))
                            {
                                reason += " 단말기 번호 유효성 체크 실패.";
                            }
                        }
                        #endregion

                    }
                    #endregion

                    
                    // The license lookup runs only for rows that passed every local check, so the
                    // external check is never called for rows already known to fail.
                    if (reason == "")
                    {

                        #region # 건별보험 : 도로교통공단 면허 유효성 체크
                        oStatus = clsComn.CheckLicenseNum(driverName, socialFront, socialBack, licenseNum);
                        
                        // Only "27902" is accepted. Any other status, including one not listed,
                        // becomes a fail row, and unlisted codes get the same text as "27909".
                        if (oStatus != "27902")
                        {
                            #region # 건별보험 : 도로교통공단 면허 유효성 체크
                            switch (oStatus)
                            {
                                case "27901":
                                    failReson = " 면허번호 미인증";
                                    break;

                                case "27903":
                                    failReson = " 면허번호 이상";
                                    break;

                                case "27904":
                                    failReson = " 예전 면허번호";
                                    break;

                                case "27905":
                                    failReson = " 분실 면허번호";
                                    break;

                                case "27906":
                                    failReson = " 재교부신청 면허번호";
                                    break;

                                case "27907":
                                    failReson = " 인적정보 이상";
                                    break;

                                case "27908":
                                    failReson = " 면허번호 형식 이상";
                                    break;

                                case "27909":
                                    failReson = " 도로교통공단 예외";
                                    break;

                                case "27910":
                                    failReson = " 끝번호 불일치";
                                    break;

                                default:
                                    failReson = " 도로교통공단 예외";
                                    break;
                            }
                            #endregion
                            //FailData만들기                            
                            DataRow row = mFailTable.NewRow();
                            row["기사ID"] = dr[0].ToString();
                            row["지사명"] = dr[1].ToString();
                            row["기사사번"] = dr[2].ToString();
                            row["기사명"] = dr[3].ToString();
                            row["실패사유"] = failReson;
                            mFailTable.Rows.Add(row);
                        }
                        else
                        {
                            #region # 건별보험 : 입력_Stored Procedure 호출 
                            // Accepted drivers are only collected here. Nothing is saved until the
                            // loop ends.
                            oStatus = "Y";
                            i++;
                            driverIdsb.AppendFormat("{0}@", dr["driverId"].ToString());
                            oStatusb.AppendFormat("{0}@", oStatus);
                            #endregion
                        }


                        #endregion
                    }
                    else
                    {
                        //FailData만들기                            
                        DataRow row = mFailTable.NewRow();
                        row["기사ID"] = dr[0].ToString();
                        row["지사명"] = dr[1].ToString();
                        row["기사사번"] = dr[2].ToString();
                        row["기사명"] = dr[3].ToString();
                        row["실패사유"] = reason;
                        mFailTable.Rows.Add(row);
                    }
                }

                // All accepted drivers go in one call, unlike mode A's batches of 1000. When none
                // passed, no call is made and only local failures remain.
                if (i > 0)
                {
                    inputStringb.AppendFormat("driverIds,string,{0}|", driverIdsb);                    
                    inputStringb.AppendFormat("status,string,{0}|", oStatusb);
                    inputStringb.AppendFormat("insurance,string,{0}|", uDriverIncP.mInsurance);                    
                    inputStringb.AppendFormat("result,string,{0}|", "");                    
                    
                    // item프로시저 호출
                    DataSet ds = biz.Driver_Tx_DataSet("sp_drv_updateDriverSimgIncBulk", clsComn.GetDbName(this.mArea), inputStringb.ToString(),
                                         89, mUserInfo.mBranchID, mUserInfo.mUserID);

                    // Rows in the first returned table are added as more failures, read by
                    // position 0–4 in the same order as mColumn.
                    if (ds.Tables[0] != null && ds.Tables[0].Rows.Count > 0)
                    {
                        foreach (DataRow failRow in ds.Tables[0].Rows)
                        {
                            //FailData만들기                            
                            DataRow row = mFailTable.NewRow();
                            row["기사ID"] = failRow[0].ToString();
                            row["지사명"] = failRow[1].ToString();
                            row["기사사번"] = failRow[2].ToString();
                            row["기사명"] = failRow[3].ToString();
                            row["실패사유"] = failRow[4].ToString();                    
                            mFailTable.Rows.Add(row);
                        }
                    }
                }
            }
        }
        //쓰레드3 작업완료
        public void bw_SA_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {            
            // Runs on the UI thread after DoWork finishes, so it can update controls and show
            // message boxes.
            if (thread_mode == mFnInfo.mFnBulk)
            {
                // A worker error is shown and keeps the dialog open. Any failure keeps the dialog
                // open and reveals the export button. With none, the dialog closes and only
                // mDriverData1 is reloaded.
                if (e.Error != null)
                {
                    MessageBox.Show(e.Error.Message, "일괄 보험 설정");
                }
                else if (mFailTable.Rows.Count > 0)
                {
                    btnFail.Visible = true;
                }
                else
                {
                    MessageBox.Show("일괄보험 적용 되었습니다", "일괄 보험 설정");
                    this.Dispose();
                    if (mDriverData1 != null)
                        mDriverData1.SelectDriverReload();
                }
            }
            
            // Runs in every outcome, so the bar is hidden and confirm is enabled again even after
            // an error or failures.
            btnMode(true, Cursors.Default, Cursors.Hand);
        }

        //실패 엑셀
        private void btnFail_Click(object sender, EventArgs e)
        {
            string dir = "C:\\";
            string fileName = dir + mUserInfo.mUserID + "_fail_SimgInc_" + DateTime.Now.ToString("HHmmss") + ".xls";

            saveFile.Filter = "MS Excel(*.xls)|*.xls|All Files(*.*)|*.*";
            saveFile.InitialDirectory = dir;
            saveFile.FileName = fileName;
            saveFile.Title = "파일 이름을 선택해주세요.";

            if (saveFile.ShowDialog() == DialogResult.OK)
            {
                fileName = saveFile.FileName;
                
                // Lets the form repaint after the save dialog closes, before the export blocks the
                // UI thread.
                Application.DoEvents();
                if (clsDefine.Export2Fail(mFailTable, fileName, mColumn, "E"))
                {
                    MessageBox.Show("저장되었습니다.", "실패파일저장");
                    this.Dispose();
                }
                else
                    MessageBox.Show("저장 실패하였습니다.", "실패파일저장");
                // Rows are cleared whether or not the save worked, so this form cannot export the
                // same failures twice without another run.
                mFailTable.Clear();
            }
        }

        /// <summary>
        /// pMode true stops and hides the progress bar and enables confirm. False starts the bar,
        /// centres it and disables confirm.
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
                this.mIngBar.TimerStart();
                // Centring subtracts the bar's 326×91 size from the form size and halves the rest.
                // A width of 400 gives x = 37.
                this.mIngBar.Location = new System.Drawing.Point((this.Size.Width - 326) / 2, (this.Size.Height - 91) / 2);
                this.mIngBar.BringToFront();
                this.mIngBar.Visible = true;
            }
            
            btnConfirm.Enabled = pMode;
        }

        #region Designer Zone
        private PulseButton.PulseButton btnConfirm;
        private System.Windows.Forms.Label tip;
        private PulseButton.PulseButton btnFail;
        private System.Windows.Forms.SaveFileDialog saveFile;
        private System.Windows.Forms.Label label1;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The designer container is disposed only when disposing is true. The base class then
        /// releases the form itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// btnFail starts hidden and is shown only after a mode B run records failures. label1
        /// lists the checks that mode B applies to each row.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnConfirm = new PulseButton.PulseButton();
            this.tip = new System.Windows.Forms.Label();
            this.btnFail = new PulseButton.PulseButton();
            this.saveFile = new System.Windows.Forms.SaveFileDialog();
            this.label1 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // btnConfirm
            // 
            this.btnConfirm.ButtonColorBottom = System.Drawing.Color.LightSkyBlue;
            this.btnConfirm.ButtonColorTop = System.Drawing.Color.DodgerBlue;
            this.btnConfirm.CornerRadius = 3;
            this.btnConfirm.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnConfirm.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.btnConfirm.Location = new System.Drawing.Point(306, 124);
            this.btnConfirm.Name = "btnConfirm";
            this.btnConfirm.PulseSpeed = 1000F;
            this.btnConfirm.PulseWidth = 1;
            this.btnConfirm.ShapeType = PulseButton.PulseButton.Shape.Rectangle;
            this.btnConfirm.Size = new System.Drawing.Size(70, 22);
            this.btnConfirm.TabIndex = 391;
            this.btnConfirm.Text = "적용";
            this.btnConfirm.UseVisualStyleBackColor = true;
            this.btnConfirm.Click += new System.EventHandler(this.btnConfirm_Click);
            // 
            // tip
            // 
            this.tip.AutoSize = true;
            this.tip.ForeColor = System.Drawing.Color.Crimson;
            this.tip.Location = new System.Drawing.Point(12, 8);
            this.tip.Name = "tip";
            this.tip.Size = new System.Drawing.Size(0, 12);
            this.tip.TabIndex = 395;
            // 
            // btnFail
            // 
            this.btnFail.ButtonColorBottom = System.Drawing.Color.LightSkyBlue;
            this.btnFail.ButtonColorTop = System.Drawing.Color.DodgerBlue;
            this.btnFail.CornerRadius = 3;
            this.btnFail.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnFail.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.btnFail.Location = new System.Drawing.Point(2, 124);
            this.btnFail.Name = "btnFail";
            this.btnFail.PulseSpeed = 1000F;
            this.btnFail.PulseWidth = 1;
            this.btnFail.ShapeType = PulseButton.PulseButton.Shape.Rectangle;
            this.btnFail.Size = new System.Drawing.Size(75, 22);
            this.btnFail.TabIndex = 396;
            this.btnFail.Text = "실패파일";
            this.btnFail.UseVisualStyleBackColor = true;
            this.btnFail.Visible = false;
            this.btnFail.Click += new System.EventHandler(this.btnFail_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Crimson;
            this.label1.Location = new System.Drawing.Point(12, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(349, 12);
            this.label1.TabIndex = 397;
            this.label1.Text = "이름, 주민번호, 운전면허, 핸드폰,단말기 번호 유효성 체크 필수";
            // 
            // DriverInc
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.ClientSize = new System.Drawing.Size(379, 155);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnFail);
            this.Controls.Add(this.tip);
            this.Controls.Add(this.btnConfirm);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DriverInc";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "일괄 보험 설정";
            this.Load += new System.EventHandler(this.DriverInc_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.DriverInc_FormClosed);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
