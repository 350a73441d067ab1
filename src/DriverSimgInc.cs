/*
 * Shows a dialog that applies per-job driver insurance, in bulk, to the drivers in mDataTable,
 * under the insurance company picked in the embedded DriverSimgIncP panel. The caller sets
 * mDataTable, mArea and mSimgIncYN and calls SaveDriverData; the Confirm button then runs a
 * BackgroundWorker. The worker checks each row's name, resident number, licence, phone and
 * terminal fields locally and then through a licence lookup. It sends the passing driver IDs to a
 * stored procedure in one call. Every rejected row, from the local checks, the lookup or the
 * procedure, collects in mFailTable, which the Fail button exports to an Excel file.
 */
using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.ComponentModel;
using System.Windows.Forms;

using Client.Driver.Common;

namespace Client.Driver
{
    /// <summary>
    /// 건별보험 일괄 적용
    /// </summary>
    public class DriverSimgInc : System.Windows.Forms.Form
    {
        private PulseButton.PulseButton btnConfirm;
        private Label tip;
        private PulseButton.PulseButton btnFail;
        private SaveFileDialog saveFile;

        /// <summary>
        /// Supplies the branch and user IDs sent with the stored-procedure call, and the user ID in
        /// the default fail-file name. It is set only through SaveDriverData.
        /// </summary>
        private Client.Driver.Common.clsInfo.UserInfo mUserInfo;

        private DriverData2 mDriverData2;

        // 백그라운드 처리 관련 변수
        private System.ComponentModel.BackgroundWorker bw_driver;
        /// <summary>
        /// The worker does its bulk pass only when this equals mFnInfo.mFnBulk, which
        /// btnConfirm_Click sets just before starting it.
        /// </summary>
        private int thread_mode;

        /// <summary>
        /// Input rows read by position: 0 to 3 are copied into fail rows as driver ID, branch name,
        /// employee number and name. Positions 3 to 7 hold the values that are validated. A column
        /// named "driverId" supplies the IDs that are submitted.
        /// </summary>
        public System.Data.DataTable mDataTable;
        /// <summary>
        /// Rebuilt at the start of each bulk run, so it holds only the failures of the latest run,
        /// until a successful export clears it.
        /// </summary>
        private System.Data.DataTable mFailTable;

        /// <summary>
        /// dispose
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// InitializeComponent
        /// </summary>
        private void InitializeComponent()
        {
            this.btnConfirm = new PulseButton.PulseButton();
            this.tip = new System.Windows.Forms.Label();
            this.btnFail = new PulseButton.PulseButton();
            this.saveFile = new System.Windows.Forms.SaveFileDialog();
            this.SuspendLayout();
            // 
            // btnConfirm
            // 
            this.btnConfirm.ButtonColorBottom = System.Drawing.Color.LightSkyBlue;
            this.btnConfirm.ButtonColorTop = System.Drawing.Color.DodgerBlue;
            this.btnConfirm.CornerRadius = 3;
            this.btnConfirm.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnConfirm.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.btnConfirm.Location = new System.Drawing.Point(303, 108);
            this.btnConfirm.Name = "btnConfirm";
            this.btnConfirm.PulseSpeed = 1000F;
            this.btnConfirm.PulseWidth = 1;
            this.btnConfirm.ShapeType = PulseButton.PulseButton.Shape.Round;
            this.btnConfirm.Size = new System.Drawing.Size(75, 22);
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
            this.tip.Size = new System.Drawing.Size(349, 12);
            this.tip.TabIndex = 395;
            this.tip.Text = "이름, 주민번호, 운전면허, 핸드폰,단말기 번호 유효성 체크 필수";
            // 
            // btnFail
            // 
            this.btnFail.ButtonColorBottom = System.Drawing.Color.LightSkyBlue;
            this.btnFail.ButtonColorTop = System.Drawing.Color.DodgerBlue;
            this.btnFail.CornerRadius = 3;
            this.btnFail.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnFail.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.btnFail.Location = new System.Drawing.Point(6, 108);
            this.btnFail.Name = "btnFail";
            this.btnFail.PulseSpeed = 1000F;
            this.btnFail.PulseWidth = 1;
            this.btnFail.ShapeType = PulseButton.PulseButton.Shape.Round;
            this.btnFail.Size = new System.Drawing.Size(75, 22);
            this.btnFail.TabIndex = 396;
            this.btnFail.Text = "실패파일";
            this.btnFail.UseVisualStyleBackColor = true;
            this.btnFail.Visible = false;
            this.btnFail.Click += new System.EventHandler(this.btnFail_Click);
            // 
            // DriverSimgInc
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.ClientSize = new System.Drawing.Size(385, 133);
            this.Controls.Add(this.btnFail);
            this.Controls.Add(this.tip);
            this.Controls.Add(this.btnConfirm);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DriverSimgInc";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "건별보험";
            this.Load += new System.EventHandler(this.DriverSimgInc_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.DriverSimgInc_FormClosed);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        /// <summary>
        /// SaveDriverData
        /// </summary>
        /// <param name="pUserInfo"></param>
        /// <param name="pData2"></param>
        public void SaveDriverData(Client.Driver.Common.clsInfo.UserInfo pUserInfo, DriverData2 pData2)
        {
            // Must be called before Confirm, because the worker reads mUserInfo.mBranchID and
            // mUserInfo.mUserID.
            mUserInfo = pUserInfo;
            mDriverData2 = pData2;
        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Progress overlay, added to the form in Load and shown or hidden by btnMode.
        /// </summary>
        private Client.Driver.Common.IngBar mIngBar = new Client.Driver.Common.IngBar();      // 진행바

        private Client.Driver.Common.clsDefine.FnInfo mFnInfo = new Client.Driver.Common.clsDefine.FnInfo();

        /// <summary>
        /// Passed to clsComn.GetDbName to choose the database the bulk update runs against.
        /// </summary>
        public string mArea = "";

        /// <summary>
        /// When this is "N", every row fails with the single branch-not-enrolled reason and no
        /// field checks run.
        /// </summary>
        public string mSimgIncYN = "";

        /// <summary>
        /// Column names of mFailTable, also passed to Export2Fail to lay out the exported file.
        /// </summary>
        private string[] mColumn = new string[] { "기사ID", "지사명", "기사사번", "기사명", "실패사유" };

        /// <summary>
        /// Insurance-company picker. GetInsurance fills its mInsurance field, which is empty when
        /// nothing is chosen.
        /// </summary>
        private DriverSimgIncP uDriverSimgIncP = new DriverSimgIncP();     // 보험회사 선택

        /// <summary>
        /// 건별보험 생성자
        /// </summary>
        public DriverSimgInc()
        {
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);

            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        /// <summary>
        /// Load 이벤트
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DriverSimgInc_Load(object sender, System.EventArgs e)
        {
            // The worker is created in Load, so the Confirm button, which starts it, works only
            // once the form has loaded.
            this.bw_driver = new System.ComponentModel.BackgroundWorker();
            this.bw_driver.WorkerSupportsCancellation = true;

            this.bw_driver.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bw_SA_DoWork);
            this.bw_driver.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.bw_SA_RunWorkerCompleted);
            this.bw_driver.WorkerReportsProgress = true;

            // 바 등록
            this.Controls.Add(this.mIngBar);
            this.mIngBar.Visible = false;

            // 보험회사 선택 등록
            this.Controls.Add(this.uDriverSimgIncP);
            this.uDriverSimgIncP.Location = new System.Drawing.Point(3, 24);
            // Fills the picker's company list once the panel is placed on the form.
            this.uDriverSimgIncP.SetInsurance();
        }

        private void DriverSimgInc_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Closing the form disposes it, so an instance cannot be shown again after it is
            // closed.
            base.Dispose();
        }

        /// <summary>
        /// bw_SA_DoWork
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void bw_SA_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {

            // In any other mode the worker does nothing, and RunWorkerCompleted only restores the
            // buttons.
            if (this.thread_mode == mFnInfo.mFnBulk)
            {
                // A new table with the mColumn columns, which replaces the previous run's
                // failures.
                mFailTable = Client.Driver.Common.clsDefine.GetColumn(mColumn);
                int mSuccessCount = 0;

                StringBuilder sbResult = new StringBuilder("");
                StringBuilder sbDriver = new StringBuilder("");
                StringBuilder sbStatus = new StringBuilder("");

                // One business object serves the single stored-procedure call made after the loop.
                CS_Driver_Biz rb = new CS_Driver_Biz();

                // 체크
                foreach (System.Data.DataRow row in mDataTable.Rows)
                {
                    string reason = "";
                    string sStatus = "";
                    string sLicenseResult = "";

                    // The name is upper-cased before the character and length checks and before
                    // the licence lookup.
                    string sName = row[3].ToString().ToUpper();
                    string sSocial = row[4].ToString();
                    // A value shorter than 6 characters is kept whole, so the length check below
                    // rejects it instead of Substring throwing.
                    string sSocialFront = sSocial.Length >= 6 ? sSocial.Substring(0, 6) : sSocial;
                    // Expects 14 characters with a separator at index 6, which is skipped. For
                    // example, "123456-7654321" gives front "123456" and back "7654321". Any other
                    // length gives an empty back part, which fails the check below.
                    string sSocialBack = sSocial.Length >= 14 ? sSocial.Substring(7, 7) : "";
                    string sLicense = row[5].ToString();
                    string sPhone = row[6].ToString();
                    string sTerminal = row[7].ToString();

                    // Reasons are appended, each with a leading space, so one row can report
                    // several problems in one fail entry.
                    if (mSimgIncYN == "N")
                    {
                        reason += "건별보험 미신청 지사";
                    }
                    else
                    {
                        if (sLicense.Length != 12)
                        {
                            reason += " 면허번호 형식 오류";
                        }

                        // Both name helpers return an empty string when the name passes.
                        if (clsComn.CheckDrvNameChar(sName) != "" || clsComn.CheckDrvNameLength(sName) != "")
                        {
                            reason += " 이름 형식 오류";
                        }

                        if (sSocialFront.Length != 6 || sSocialBack.Length != 7)
                        {
                            reason += " 주민등록번호가 형식에 맞지 않습니다";
                        }

                        // Runs even when the length check above failed, so a malformed number can
                        // add two reasons.
                        string sSocialCheck = clsComn.CheckSocialNum(sSocialFront + sSocialBack);
                        if (sSocialCheck != "")
                        {
                            reason += " " + sSocialCheck;
                        }

                        // An empty phone gets the missing-number reason. Only a non-empty one goes
                        // through chkPhoneNum, so at most one phone reason is added.
                        if (sPhone == "")
                        {
                            reason += " 핸드폰번호가 없습니다";
                        }
                        else if (!clsComn.chkPhoneNum(sPhone))
                        {
                            reason += " 핸드폰 번호 유효성 체크 실패.";
                        }

                        // The terminal number is checked with the same phone-number validator.
                        if (sTerminal == "")
                        {
                            reason += " 단말번호가 없습니다";
                        }
                        else if (!clsComn.chkPhoneNum(sTerminal))
                        {
                            reason += " 단말기 번호 유효성 체크 실패.";
                        }
                    }

                    // The external licence lookup runs only for rows that passed every local
                    // check.
                    if (reason == "")
                    {
                        sLicenseResult = clsComn.CheckLicenseNum(sName, sSocialFront, sSocialBack, sLicense);

                        // "27902" is the only result accepted. Every other code, known or not,
                        // becomes a fail reason, and unlisted codes share the message used for
                        // 27909.
                        if (sLicenseResult != "27902")
                        {
                            switch (sLicenseResult)
                            {
                                case "27901": sLicenseResult = " 면허번호 미인증"; break;
                                case "27903": sLicenseResult = " 면허번호 이상"; break;
                                case "27904": sLicenseResult = " 예전 면허번호"; break;
                                case "27905": sLicenseResult = " 분실 면허번호"; break;
                                case "27906": sLicenseResult = " 재교부신청 면허번호"; break;
                                case "27907": sLicenseResult = " 인적정보 이상"; break;
                                case "27908": sLicenseResult = " 면허번호 형식 이상"; break;
                                case "27909": sLicenseResult = " 도로교통공단 예외"; break;
                                case "27910": sLicenseResult = " 끝번호 불일치"; break;
                                default: sLicenseResult = " 도로교통공단 예외"; break;
                            }

                            // Copies the first four input columns by position into the fail row.
                            DataRow failRow = mFailTable.NewRow();
                            failRow["기사ID"] = row[0].ToString();
                            failRow["지사명"] = row[1].ToString();
                            failRow["기사사번"] = row[2].ToString();
                            failRow["기사명"] = row[3].ToString();
                            failRow["실패사유"] = sLicenseResult;
                            mFailTable.Rows.Add(failRow);
                        }
                        else
                        {
                            // Each success appends "id@" and "Y@", so the two lists stay the same
                            // length and in the same order. For example, two passing drivers give
                            // "A@B@" and "Y@Y@".
                            sStatus = "Y";
                            mSuccessCount++;
                            sbDriver.AppendFormat("{0}@", row["driverId"].ToString());
                            sbStatus.AppendFormat("{0}@", sStatus);
                        }
                    }
                    else
                    {
                        // The accumulated local reasons become the fail reason.
                        DataRow failRow = mFailTable.NewRow();
                        failRow["기사ID"] = row[0].ToString();
                        failRow["지사명"] = row[1].ToString();
                        failRow["기사사번"] = row[2].ToString();
                        failRow["기사명"] = row[3].ToString();
                        failRow["실패사유"] = reason;
                        mFailTable.Rows.Add(failRow);
                    }
                }

                // The stored procedure is called only when at least one row passed. With no
                // successes, only the locally collected failures remain.
                if (mSuccessCount > 0)
                {
                    this.uDriverSimgIncP.GetInsurance();
                    string sInsurance = this.uDriverSimgIncP.mInsurance;

                    // Arguments are "name,type,value|" segments. The result argument is sent
                    // empty.
                    sbResult.AppendFormat("driverIds,string,{0}|", sbDriver);
                    sbResult.AppendFormat("status,string,{0}|", sbStatus);
                    sbResult.AppendFormat("insurance,string,{0}|", sInsurance);
                    sbResult.AppendFormat("result,string,{0}|", "");

                    // Runs as a transaction against the database chosen by mArea. It also sends
                    // the branch and user ID of the signed-in user.
                    System.Data.DataSet resultset = rb.Driver_Tx_DataSet("sp_drv_updateDriverSimgIncBulk", clsComn.GetDbName(this.mArea), sbResult.ToString(), 89, this.mUserInfo.mBranchID, this.mUserInfo.mUserID);

                    // Each row the procedure returns is taken as a driver that failed on the
                    // server. Its first five columns fill the fail row, with the fifth as the
                    // reason.
                    if (resultset.Tables[0] != null && resultset.Tables[0].Rows.Count > 0)
                    {
                        foreach (System.Data.DataRow row in resultset.Tables[0].Rows)
                        {
                            DataRow failRow = mFailTable.NewRow();
                            failRow["기사ID"] = row[0].ToString();
                            failRow["지사명"] = row[1].ToString();
                            failRow["기사사번"] = row[2].ToString();
                            failRow["기사명"] = row[3].ToString();
                            failRow["실패사유"] = row[4].ToString();
                            mFailTable.Rows.Add(failRow);
                        }
                    }
                }

            }

        }

        #region "bw_SA_RunWorkerCompleted"
        /// <summary>
        /// bw_SA_RunWorkerCompleted
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void bw_SA_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // A form closed during the run has no controls left to update.
            if (this.IsDisposed) return;

            // An exception thrown in DoWork arrives here and is shown in a message box. The fail
            // button stays hidden, but the buttons are still restored below.
            if (e.Error != null)
            {
                System.Windows.Forms.MessageBox.Show(e.Error.Message, "건별보험");
            }
            else if (this.thread_mode == mFnInfo.mFnBulk)
            {
                // The button appears only when there are rows to export, counted after the server
                // failures have been added.
                if (mFailTable.Rows.Count > 0) 
                {
                    this.btnFail.Visible = true;
                }
            }
            // Hides the progress bar and re-enables Confirm on every completion, whether or not an
            // error occurred.
            btnMode(true, System.Windows.Forms.Cursors.Default, System.Windows.Forms.Cursors.Hand);
        }
        #endregion

        private void btnFail_Click(object sender, EventArgs e)
        {
            string savePath = "C:\\";

            // The default name joins the user ID and a timestamp to the fixed prefix, with an .xls
            // extension, under C:\.
            string sfileName = savePath + this.mUserInfo.mUserID + "_fail_SimgInc+" + System.DateTime.Now.ToString("yyyyMMdd_HHmmss") + ".xls";

            // 파일 다이얼 로그로 변경
            saveFile.Filter = "MS Excel(*.xls)|*.xls|All Files(*.*)|*.*";
            saveFile.InitialDirectory = savePath;
            saveFile.FileName = sfileName;
            saveFile.Title = "파일 이름을 선택해주세요.";

            if (saveFile.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // The name chosen in the dialog replaces the default.
                sfileName = saveFile.FileName;

                // Handles pending window messages so the closed dialog is repainted away before
                // the export runs.
                System.Windows.Forms.Application.DoEvents();

                if (Client.Driver.Common.clsDefine.Export2Fail(mFailTable, sfileName, mColumn, "E"))
                {
                    System.Windows.Forms.MessageBox.Show("저장되었습니다.", "실패파일저장");

                    // The table is cleared only once saved. A failed save or cancelling the
                    // dialog keeps the rows.
                    this.mFailTable.Clear();
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("저장 실패하였습니다.", "실패파일저장");
                }
            }
        }

        /// <summary>
        /// btnConfirm_Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnConfirm_Click(object sender, System.EventArgs e)
        {
            // Hides any earlier fail-file button. It reappears only if the new run produces
            // failures.
            this.btnFail.Visible = false;
            this.uDriverSimgIncP.GetInsurance();

            // No run starts until an insurance company is chosen.
            if (this.uDriverSimgIncP.mInsurance == "")
            {
                System.Windows.Forms.MessageBox.Show("보험회사를 선택해주세요", "건별보험");
            }
            else
            {
                System.Windows.Forms.DialogResult result = System.Windows.Forms.MessageBox.Show("적용하시겠습니까?", "건별보험", System.Windows.Forms.MessageBoxButtons.YesNo);

                if (result == System.Windows.Forms.DialogResult.Yes)
                {
                    this.thread_mode = mFnInfo.mFnBulk;
                    // Disables Confirm and shows the progress bar before the worker starts.
                    // Completion reverses this.
                    this.btnMode(false, System.Windows.Forms.Cursors.WaitCursor, System.Windows.Forms.Cursors.WaitCursor);

                    // When the worker is already busy, no second run starts. The UI stays disabled
                    // until the current run completes.
                    if (bw_driver.IsBusy != true)
                    {
                        bw_driver.RunWorkerAsync();
                    }
                }
            }

        }

        /// <summary>
        /// btnMode
        /// </summary>
        /// <param name="pMode"></param>
        private void btnMode(bool pMode, System.Windows.Forms.Cursor pCursor, System.Windows.Forms.Cursor bCursor)
        {
            if (pMode == true)
            {
                this.mIngBar.TimerStop();
                this.mIngBar.Visible = false;
            }
            else
            {
                this.mIngBar.TimerStart();
                // Centers a 326 by 91 progress bar in the form's outer size. For example, with a
                // width of 400 it gets x = (400 - 326) / 2 = 37.
                this.mIngBar.Location = new Point((this.Size.Width - 326) / 2, (this.Size.Height - 91) / 2);
                this.mIngBar.BringToFront();
                this.mIngBar.Visible = true;
            }

            // Only Confirm is toggled. The fail button's visibility is handled separately.
            this.btnConfirm.Enabled = pMode;
        }
    }
}
