/*
 * Runs a bulk status change for a list of drivers from a fixed dialog. On load it fills the
 * target-status combo from a status lookup query and the reason combo from a local list. The
 * caller supplies the driver rows in mDataTable, the area, city and open-type fields, and the user
 * through SaveDriverData. The change button validates the choices, copies them into fields and
 * starts a background worker. The worker sends the driver ids to an update procedure in batches
 * and collects the rows reported back as failures into mFailTable, which the fail-file button
 * exports once the run ends.
 */
#region "Using"

using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Text;

using Client.Driver.Common;

#endregion "Using"

namespace Client.Driver
{
    /// <summary>
    /// 기사관리 화면의 일괄 상태변경 화면
    /// </summary>
    public class DriverChangeBulk : System.Windows.Forms.Form
    {
        System.Windows.Forms.Label label1;
        PulseButton.PulseButton btnReg;
        System.Windows.Forms.SaveFileDialog saveFile;
        PulseButton.PulseButton btnFail;
        System.Windows.Forms.Label label3;
        System.Windows.Forms.Label label4;
        System.Windows.Forms.TextBox memo;
        System.Windows.Forms.ComboBox changeWhy;
        System.Windows.Forms.Label label5;
        System.Windows.Forms.ComboBox changeType;
        System.Windows.Forms.Label label2;
        System.Windows.Forms.Label label10;
        System.Windows.Forms.GroupBox groupBox1;

        /// <summary>
        /// Set only by SaveDriverData. The worker reads its city, user id and branch id, so it must
        /// be set before a run starts.
        /// </summary>
        private Common.clsInfo.UserInfo mUserInfo;
        private DriverData1 mDriverData1;
        private DriverData3 mDriverData3;
        /// <summary>
        /// Parameter builder reassigned for every batch in the worker. The lookup methods declare
        /// their own local builder of the same name instead.
        /// </summary>
        private StringBuilder sPara;

        /// <summary>
        /// Failure rows from the latest run. It is replaced with a fresh table at the start of each
        /// run, so it stays null until the first run.
        /// </summary>
        private DataTable mFailTable = null;

        // 실행 할 Backgroud 변수
        private System.ComponentModel.BackgroundWorker bw_driver = null;

        /// <summary>
        /// Set to mFnInfo.mFnBulk by the change button before the worker starts. Both worker
        /// handlers act only when it matches.
        /// </summary>
        private int thread_mode;

        // 선택한 변경할 상태
        private String mMemo;
        private String mChangeWhy;
        private String mChangeType;
        /// <summary>
        /// Driver rows to change. Only the first column of each row is read, as the driver id, and
        /// it must be assigned by the caller before a run.
        /// </summary>
        public System.Data.DataTable mDataTable;

        private Common.IngBar mIngBar = new IngBar();
        private clsDefine.FnInfo mFnInfo = new clsDefine.FnInfo();
        /// <summary>
        /// Area, city and open-type values used by the status lookup on load. mArea also picks the
        /// database for every call, so these must be set before the form is shown.
        /// </summary>
        public string mArea = "";
        public string mCity = "";
        public string mDriverOpenType = "";
        /// <summary>
        /// Column names of the fail table. The worker fills them in this order from columns 0 to 4
        /// of each returned row, and the export receives the same list.
        /// </summary>
        private string[] mColumn = new string[] { "지사명", "기사명", "사번", "현재상태", "실패사유" };

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.btnReg = new PulseButton.PulseButton();
            this.saveFile = new System.Windows.Forms.SaveFileDialog();
            this.btnFail = new PulseButton.PulseButton();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.memo = new System.Windows.Forms.TextBox();
            this.changeWhy = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.changeType = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Azure;
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label1.Location = new System.Drawing.Point(7, 66);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(70, 21);
            this.label1.TabIndex = 349;
            this.label1.Text = "변경할상태";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnReg
            // 
            this.btnReg.ButtonColorBottom = System.Drawing.Color.LightSkyBlue;
            this.btnReg.ButtonColorTop = System.Drawing.Color.DodgerBlue;
            this.btnReg.CornerRadius = 3;
            this.btnReg.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnReg.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.btnReg.Location = new System.Drawing.Point(277, 139);
            this.btnReg.Name = "btnReg";
            this.btnReg.PulseSpeed = 1000F;
            this.btnReg.PulseWidth = 1;
            this.btnReg.ShapeType = PulseButton.PulseButton.Shape.RoundRect;
            this.btnReg.Size = new System.Drawing.Size(75, 22);
            this.btnReg.TabIndex = 356;
            this.btnReg.Text = "상태변경";
            this.btnReg.UseVisualStyleBackColor = true;
            this.btnReg.Click += new System.EventHandler(this.btnReg_Click);
            // 
            // btnFail
            // 
            this.btnFail.ButtonColorBottom = System.Drawing.Color.LightSkyBlue;
            this.btnFail.ButtonColorTop = System.Drawing.Color.DodgerBlue;
            this.btnFail.CornerRadius = 3;
            this.btnFail.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnFail.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.btnFail.Location = new System.Drawing.Point(7, 139);
            this.btnFail.Name = "btnFail";
            this.btnFail.PulseSpeed = 1000F;
            this.btnFail.PulseWidth = 1;
            this.btnFail.ShapeType = PulseButton.PulseButton.Shape.RoundRect;
            this.btnFail.Size = new System.Drawing.Size(75, 22);
            this.btnFail.TabIndex = 355;
            this.btnFail.Text = "실패파일";
            this.btnFail.UseVisualStyleBackColor = true;
            this.btnFail.Visible = false;
            this.btnFail.Click += new System.EventHandler(this.btnFail_Click);
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Azure;
            this.label3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label3.Location = new System.Drawing.Point(7, 89);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(70, 21);
            this.label3.TabIndex = 352;
            this.label3.Text = "사유";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Azure;
            this.label4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label4.Location = new System.Drawing.Point(7, 112);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(70, 21);
            this.label4.TabIndex = 354;
            this.label4.Text = "메모";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // memo
            // 
            this.memo.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.memo.Location = new System.Drawing.Point(79, 112);
            this.memo.Name = "memo";
            this.memo.Size = new System.Drawing.Size(273, 21);
            this.memo.TabIndex = 353;
            // 
            // changeWhy
            // 
            this.changeWhy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.changeWhy.Enabled = false;
            this.changeWhy.FormattingEnabled = true;
            this.changeWhy.Location = new System.Drawing.Point(79, 89);
            this.changeWhy.Name = "changeWhy";
            this.changeWhy.Size = new System.Drawing.Size(92, 20);
            this.changeWhy.TabIndex = 351;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(174, 94);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(103, 12);
            this.label5.TabIndex = 357;
            this.label5.Text = "(일시정지시 선택)";
            // 
            // changeType
            // 
            this.changeType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.changeType.FormattingEnabled = true;
            this.changeType.Location = new System.Drawing.Point(79, 66);
            this.changeType.Name = "changeType";
            this.changeType.Size = new System.Drawing.Size(93, 20);
            this.changeType.TabIndex = 350;
            this.changeType.SelectionChangeCommitted += new System.EventHandler(this.changeType_SelectionChangeCommitted);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label2.Location = new System.Drawing.Point(4, 17);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(331, 12);
            this.label2.TabIndex = 15;
            this.label2.Text = "1. 일부기사님은 이전상태에 따라 변경이 실패할 수 있습니다";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.ForeColor = System.Drawing.Color.Crimson;
            this.label10.Location = new System.Drawing.Point(4, 34);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(283, 12);
            this.label10.TabIndex = 25;
            this.label10.Text = "2. 변경실패 시 \"실패파일\"사유를 확인하시면 됩니다";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.ForeColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.groupBox1.Location = new System.Drawing.Point(7, 5);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(345, 55);
            this.groupBox1.TabIndex = 18;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "변경 시 주의사항!!!!";
            // 
            // DriverChangeBulk
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.ClientSize = new System.Drawing.Size(357, 166);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.btnReg);
            this.Controls.Add(this.btnFail);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.memo);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.changeWhy);
            this.Controls.Add(this.changeType);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.groupBox1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DriverChangeBulk";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "일괄상태변경";
            this.Load += new System.EventHandler(this.DriverChangeBulk_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.DriverChangeBulk_FormClosed);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Stores the user and the two data objects. It must be called before a change is started
        /// because the worker dereferences mUserInfo.
        /// </summary>
        public void SaveDriverData(Common.clsInfo.UserInfo pUserInfo, DriverData1 pClass1, DriverData3 pClass3)
        {
            mUserInfo = pUserInfo;
            mDriverData1 = pClass1;
            mDriverData3 = pClass3;
        }

        private System.ComponentModel.IContainer components = null;

        public DriverChangeBulk()
        {
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
			this.SetStyle(ControlStyles.UserPaint, true);
			this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
			InitializeComponent();
		}

        private void DriverChangeBulk_Load(object sender, System.EventArgs e)
        {
            // The worker is built once per form load and both handlers are wired here. The
            // progress bar is added hidden, and btnMode shows it only while a run is in progress.
            bw_driver = new System.ComponentModel.BackgroundWorker();
            bw_driver.WorkerSupportsCancellation = true;            // 중도 취소 가능하도록 허용          
            bw_driver.DoWork += new DoWorkEventHandler(bw_SA_DoWork);
            bw_driver.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bw_SA_RunWorkerCompleted);
            bw_driver.WorkerReportsProgress = true;

            // 동기식으로 처리할 경우 prgIng가 매번 멈칫거리기 때문에 별도로 Thread를 수행토록 한다
            this.Controls.Add(mIngBar);

            mIngBar.Visible = false;

            // 콤보박스 초기화
            this.changeWhy.DataSource = clsDefine.GetChangeWhy();
            this.changeWhy.DisplayMember = "LName";
            this.changeWhy.ValueMember = "SName";

            // 콤보박스 초기화
            this.SetDriverInfo();
        }

        private void DriverChangeBulk_FormClosed(object sender, FormClosedEventArgs e)
        {
            base.Dispose();
        }

        /// <summary>
        /// Runs the same status lookup as SetDriverInfo and reports only whether a first result
        /// table exists. Any exception while reading it, such as a result with no tables, yields
        /// false.
        /// </summary>
        public bool CheckDriverChange()
        {
            StringBuilder sPara = new StringBuilder("");
            sPara.AppendFormat("driverId,string,{0}|", "");
            sPara.AppendFormat("driverOpenType,string,{0}|", mDriverOpenType);
            sPara.AppendFormat("cityCode,string,{0}|", mCity);

            CS_Driver_Biz clsDB = new CS_Driver_Biz();
            DataSet ds = clsDB.Driver_NTx_DataSet("sp_drv_getDriverStatus", clsComn.GetDbName(mArea), sPara.ToString(), 0, "", "");

            try
            {
                if (ds.Tables[0] != null)
                    return true;
                else
                    return false;
            }
            catch (System.Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Builds the target-status list. It starts with a placeholder row whose value is an empty
        /// string, then adds one row per lookup result, using NM as the display text and CD as the
        /// value. btnReg tests for that empty value to reject a missing choice.
        /// </summary>
        public void SetDriverInfo()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("LName", typeof(string));
            dt.Columns.Add("SName", typeof(string));

            StringBuilder sPara = new StringBuilder("");
            sPara.AppendFormat("driverId,string,{0}|", "");
            sPara.AppendFormat("driverOpenType,string,{0}|", mDriverOpenType);
            sPara.AppendFormat("cityCode,string,{0}|", mCity);

            CS_Driver_Biz clsDB = new CS_Driver_Biz();
            DataSet ds = clsDB.Driver_NTx_DataSet("sp_drv_getDriverStatus", clsComn.GetDbName(mArea), sPara.ToString(), 0, "", "");

            DataRow dr2 = dt.NewRow();
            dr2["LName"] = "선택";
            dr2["SName"] = "";
            dt.Rows.Add(dr2);

            // With no result rows the combo holds only the placeholder.
            if (ds.Tables[0] != null && ds.Tables[0].Rows.Count > 0)
            {
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    DataRow dr1 = dt.NewRow();
                    dr1["LName"] = dr["NM"];
                    dr1["SName"] = dr["CD"];
                    dt.Rows.Add(dr1);
                }
            }

            this.changeType.DataSource = dt;
            this.changeType.DisplayMember = "LName";
            this.changeType.ValueMember = "SName";
        }

        #region "Background Worker"
        /// <summary>
        /// Runs on a worker thread, so it reads only the fields that btnReg copied from the
        /// controls, never the controls themselves.
        /// </summary>
        public void bw_SA_DoWork(object sender, DoWorkEventArgs e)
        {

            //1. 전체 기사 정보
            if (thread_mode == mFnInfo.mFnBulk)
            {
                mFailTable = clsDefine.GetColumn(mColumn);

                StringBuilder sDriverids = null;
                sDriverids = new System.Text.StringBuilder("");

                // Example: 2,500 rows send batches at rows 1,000 and 2,000, then the last 500
                // after the loop. Exactly 2,000 rows leave the builder empty, so no final call is
                // made.
                Int32 nCnt = 0;
                CS_Driver_Biz clsDB = new CS_Driver_Biz();
                for (int i = 0; i < mDataTable.Rows.Count; i++)
                {
                    nCnt++;
                    // Each id is followed by '@', so a batch reads id1@id2@ with a trailing
                    // separator.
                    sDriverids.AppendFormat("{0}@", mDataTable.Rows[i][0].ToString());

                    // A batch is sent every 1000 ids. The rows left after the last full batch go
                    // out in the final call below.
                    if (nCnt == 1000)
                    {

                        // Parameters are written as name,type,value and each is ended by '|'. That
                        // is why btnReg strips commas and pipes from the memo.
                        sPara = new System.Text.StringBuilder("");
                        sPara.AppendFormat("areaCode,string,{0}|", mArea);
                        sPara.AppendFormat("driverIds,string,{0}|", sDriverids);
                        sPara.AppendFormat("driverOpenType,string,{0}|", mChangeType);
                        sPara.AppendFormat("memo,string,{0}|", mMemo);
                        sPara.AppendFormat("changeWhy,int,{0}|", mChangeWhy);
                        sPara.AppendFormat("userCityCode,string,{0}|", mUserInfo.mCity);
                        sPara.AppendFormat("userId,string,{0}|", mUserInfo.mUserID);
                        sPara.AppendFormat("result,string,{0}|", "");
                        DataSet ds = clsDB.Driver_Tx_DataSet("sp_drv_updateDriverChangeBulk", clsComn.GetDbName(mArea), sPara.ToString(), 89, mUserInfo.mBranchID, mUserInfo.mUserID);

                        // Each returned row is a driver the procedure could not change. Columns 0
                        // to 4 are copied by position into the fail table.
                        if (ds.Tables[0] != null && ds.Tables[0].Rows.Count > 0)
                        {
                            foreach (DataRow dr in ds.Tables[0].Rows)
                            {
                                DataRow dr1 = mFailTable.NewRow();
                                dr1["지사명"] = dr[0].ToString();
                                dr1["기사명"] = dr[1].ToString();
                                dr1["사번"] = dr[2].ToString();
                                dr1["현재상태"] = dr[3].ToString();
                                dr1["실패사유"] = dr[4].ToString();
                                mFailTable.Rows.Add(dr1);
                            }
                        }

                        // Resetting the builder and the counter starts the next batch from zero.
                        sDriverids = null;
                        sDriverids = new System.Text.StringBuilder("");
                        nCnt = 0;
                    }
                }

                // 남은 건 데이터 스토어드
                if (sDriverids.ToString() != "")
                {
                    // Same call and failure handling as the full-batch branch, applied to the
                    // remainder.
                    sPara = new System.Text.StringBuilder("");
                    sPara.AppendFormat("areaCode,string,{0}|", mArea);
                    sPara.AppendFormat("driverIds,string,{0}|", sDriverids);
                    sPara.AppendFormat("driverOpenType,string,{0}|", mChangeType);
                    sPara.AppendFormat("memo,string,{0}|", mMemo);
                    sPara.AppendFormat("changeWhy,int,{0}|", mChangeWhy);
                    sPara.AppendFormat("userCityCode,string,{0}|", mUserInfo.mCity);
                    sPara.AppendFormat("userId,string,{0}|", mUserInfo.mUserID);
                    sPara.AppendFormat("result,string,{0}|", "");
                    DataSet ds = clsDB.Driver_Tx_DataSet("sp_drv_updateDriverChangeBulk", clsComn.GetDbName(mArea), sPara.ToString(), 89, mUserInfo.mBranchID, mUserInfo.mUserID);

                    if (ds.Tables[0] != null && ds.Tables[0].Rows.Count > 0)
                    {
                        foreach (DataRow dr in ds.Tables[0].Rows)
                        {
                            DataRow dr1 = mFailTable.NewRow();
                            dr1["지사명"] = dr[0].ToString();
                            dr1["기사명"] = dr[1].ToString();
                            dr1["사번"] = dr[2].ToString();
                            dr1["현재상태"] = dr[3].ToString();
                            dr1["실패사유"] = dr[4].ToString();
                            mFailTable.Rows.Add(dr1);
                        }
                    }
                }
            }
        }

        public void bw_SA_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // A form closed during the run has no controls left to update.
            if (this.IsDisposed) return;

            //1. bw_RunWorkerCompleted
            if (e.Error != null)
                MessageBox.Show(e.Error.Message, "상태변경");
            else if (thread_mode == mFnInfo.mFnBulk)
            {
                // mFailTable holds only this run's failures. The button hidden by btnReg reappears
                // only when failures were returned.
                if (mFailTable.Rows.Count > 0)
                {
                    this.btnFail.Visible = true;
                }
            }

            // Re-enables the change button and stops the progress bar even when the worker threw.
            btnMode(true, Cursors.Default, Cursors.Hand);
        }
        #endregion "Background Worker"

        private void changeType_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // The reason combo is enabled only for codes 11404 and 11405 and disabled for every
            // other status, which also resets it to its first row so no stale reason is sent.
            if (changeType.SelectedValue.ToString() == "11404" || changeType.SelectedValue.ToString() == "11405")
            {
                changeWhy.Enabled = true;
                changeWhy.Focus();
            }
            else
            {
                changeWhy.Enabled = false;
                changeWhy.SelectedIndex = 0;
            }
        }

        private void btnReg_Click(object sender, EventArgs e)
        {
            this.btnFail.Visible = false;

            // The placeholder row's empty value means no status was chosen.
            if (changeType.SelectedValue.ToString() == "")
            {
                MessageBox.Show("변경상태를 선택해주세요", "상태변경");
            }
            else if (changeType.SelectedValue.ToString() == "11404" && changeWhy.SelectedValue.ToString() == "")
            {
                MessageBox.Show("일시정지로 변경하실 경우 일시정지 사유를 선택해주세요", "상태변경");
            }
            else
            {
                // Commas and pipes are removed because they separate fields and parameters in the
                // string the worker builds.
                mMemo = memo.Text.Replace(",", "").Replace("|", "");
                // The reason is read even when its combo is disabled. In that case
                // SelectionChangeCommitted has reset it to the first row.
                mChangeWhy = changeWhy.SelectedValue.ToString();
                mChangeType = changeType.SelectedValue.ToString();

                // The mode is set and the controls are locked before the run. If the worker is
                // already busy, no new run starts, and the running one re-enables the button when
                // it finishes.
                thread_mode = mFnInfo.mFnBulk;
                btnMode(false, Cursors.WaitCursor, Cursors.WaitCursor);
                if (!bw_driver.IsBusy)
                    bw_driver.RunWorkerAsync();
            }
        }

        private void btnFail_Click(object sender, EventArgs e)
        {
            // 파일 이름을 찾는다.
            String sFile = "C:\\";
            String sDefaultName = sFile + "fail_driver.xls";

            saveFile.Filter = "MS Excel(*.xls)|*.xls|All Files(*.*)|*.*";
            saveFile.InitialDirectory = sFile;
            saveFile.FileName = sDefaultName;
            saveFile.Title = "파일 이름을 선택해주세요.";

            // Nothing is written when the dialog is cancelled.
            if (saveFile.ShowDialog() == DialogResult.OK)
            {
                sDefaultName = saveFile.FileName;

                // Lets the area under the closed dialog repaint before the export runs on the UI
                // thread.
                Application.DoEvents();

                if (clsDefine.Export2Fail(mFailTable, sDefaultName, mColumn, "E"))
                {
                    MessageBox.Show("저장되었습니다.", "실패파일저장");

                    // Rows are cleared only once saved, and the fail button stays visible.
                    mFailTable.Clear();
                }
                else
                    MessageBox.Show("저장 실패하였습니다.", "실패파일저장");
            }
        }

        /// <summary>
        /// Switches between running and idle states. Passing false starts the progress bar, centers
        /// it and disables the change button. Passing true stops and hides the bar and enables the
        /// button.
        /// </summary>
        private void btnMode(bool pMode, System.Windows.Forms.Cursor pCursor, System.Windows.Forms.Cursor bCursor)
        {
            if (pMode)
            {
                mIngBar.TimerStop();
                mIngBar.Visible = false;
            }
            else
            {
                mIngBar.TimerStart();

                mIngBar.Location = new Point((this.Size.Width - 326) / 2, (this.Size.Height - 91) / 2);        // 중앙정렬
                mIngBar.BringToFront();

                mIngBar.Visible = true;
            }

            btnReg.Enabled = pMode;            
        }
    }
}
