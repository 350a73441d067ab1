/*
 * Bulk-loads account transfer rows from Excel workbooks and sends them to the server. btnReg_Click
 * gathers the chosen .xls/.xlsx paths, resets the duplicate map and count, shows the busy bar and
 * starts the worker. bw_SA_DoWork reads every worksheet and keeps five-column rows whose branch ID
 * plus employee number has not been seen yet. It sends the kept rows to a stored procedure in
 * batches of up to 1000 and puts duplicates and server rejections into a fail table. On completion
 * the fail button appears if anything was rejected, and btnMode restores the buttons;
 * SaveDriverData must have supplied the user info before a run.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Text;
using System.IO;
using System.Data.OleDb;
using System.ComponentModel;
using System.Drawing;
using Client.Driver.Common;

using PulseButton;

namespace Client.Driver
{
    public class DriverAccount : Form
    {
        private PulseButton.PulseButton btnFail;
        private PulseButton.PulseButton btnReg;
        private GroupBox groupBox1;
        private Label label6;
        private Label label5;
        private Label label3;
        private Label label2;
        private PulseButton.PulseButton btnExcel;
        private OpenFileDialog openFile;
        private SaveFileDialog saveFile;

        /// <summary>
        /// Set by SaveDriverData; while it is null, the first server call inside the worker throws,
        /// and the completion handler reports that error.
        /// </summary>
        public clsInfo.UserInfo mUserInfo;
        public DriverData1 mDriverData1;
        public string mArea;
        /// <summary>
        /// Rebuilt from the open dialog on each confirmed selection, then sorted before the run.
        /// </summary>
        public List<string> mListFile = new List<string>();
        StringBuilder sPara;
        /// <summary>
        /// Added to this form's controls in the Load handler and kept hidden until btnMode(false)
        /// shows it.
        /// </summary>
        IngBar mIngBar = new IngBar();

        /// <summary>
        /// mDataTable holds the accepted rows and mFailTable the rejected ones; the worker makes
        /// both afresh at the start of each bulk run.
        /// </summary>
        DataTable mDataTable;
        DataTable mFailTable;

        /// <summary>
        /// The key is the branch ID text joined directly to the employee number text, and the value
        /// is always 1. The map spans every file and sheet in one run, so a pair from an earlier
        /// file makes later copies duplicates.
        /// </summary>
        Dictionary<string, int> mSetDriver = new Dictionary<string, int>();
        clsDefine.FnInfo mFnInfo = new clsDefine.FnInfo();

        BackgroundWorker bw_driver;
        bool hasExcelFile = false;
        /// <summary>
        /// btnReg_Click sets this to mFnInfo.mFnBulk before the worker starts; the worker and
        /// completion handler act only in that mode.
        /// </summary>
        private int thread_mode;
        /// <summary>
        /// These six names make up both tables and the fail export; the sixth holds the reason and
        /// stays empty for accepted rows.
        /// </summary>
        string[] mColumn = new string[] { "소속지사아이디", "사번", "계좌번호", "이체금액", "메모", "실패사유" };
        /// <summary>
        /// Each entry is a header and a sample value split by a comma, passed to the sample-file
        /// export.
        /// </summary>
        string[] mColumnData = new string[] { "소속지사아이디,B00000", "사번,12345", "계좌번호,0123456789", "이체금액,600", "메모,테스트" };

        /// <summary>
        /// Counts accepted rows; when it stays at zero, the worker makes no server call.
        /// </summary>
        int mSetCount = 0;

        public DriverAccount()
        {
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            InitializeComponent();
        }

        protected override void Dispose(bool disposing) { if (disposing && (components != null)) { components.Dispose(); } base.Dispose(disposing); }


        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.btnFail = new PulseButton.PulseButton();
            this.btnReg = new PulseButton.PulseButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.btnExcel = new PulseButton.PulseButton();
            this.openFile = new System.Windows.Forms.OpenFileDialog();
            this.saveFile = new System.Windows.Forms.SaveFileDialog();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnFail
            // 
            this.btnFail.ButtonColorBottom = System.Drawing.Color.LightSkyBlue;
            this.btnFail.ButtonColorTop = System.Drawing.Color.DodgerBlue;
            this.btnFail.CornerRadius = 3;
            this.btnFail.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnFail.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.btnFail.Location = new System.Drawing.Point(7, 95);
            this.btnFail.Name = "btnFail";
            this.btnFail.PulseSpeed = 1000F;
            this.btnFail.PulseWidth = 1;
            this.btnFail.ShapeType = PulseButton.PulseButton.Shape.RoundRectangle;
            this.btnFail.Size = new System.Drawing.Size(75, 22);
            this.btnFail.TabIndex = 24;
            this.btnFail.Text = "실패파일";
            this.btnFail.UseVisualStyleBackColor = true;
            this.btnFail.Visible = false;
            this.btnFail.Click += new System.EventHandler(this.btnFail_Click);
            // 
            // btnReg
            // 
            this.btnReg.ButtonColorBottom = System.Drawing.Color.LightSkyBlue;
            this.btnReg.ButtonColorTop = System.Drawing.Color.DodgerBlue;
            this.btnReg.CornerRadius = 3;
            this.btnReg.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnReg.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.btnReg.Location = new System.Drawing.Point(184, 95);
            this.btnReg.Name = "btnReg";
            this.btnReg.PulseSpeed = 1000F;
            this.btnReg.PulseWidth = 1;
            this.btnReg.ShapeType = PulseButton.PulseButton.Shape.RoundRectangle;
            this.btnReg.Size = new System.Drawing.Size(75, 22);
            this.btnReg.TabIndex = 23;
            this.btnReg.Text = "일괄등록";
            this.btnReg.UseVisualStyleBackColor = true;
            this.btnReg.Click += new System.EventHandler(this.btnReg_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.ForeColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.groupBox1.Location = new System.Drawing.Point(7, 5);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(333, 87);
            this.groupBox1.TabIndex = 21;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "등록 시 주의사항!!!!";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label3.Location = new System.Drawing.Point(4, 67);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(307, 12);
            this.label3.TabIndex = 18;
            this.label3.Text = "4. \"계좌정보오류\"는 관리자의 승인이 필요한 계좌입니다";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label6.Location = new System.Drawing.Point(4, 51);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(277, 12);
            this.label6.TabIndex = 21;
            this.label6.Text = "3. 오후11시에서 오전4시까지는 송금되지 않습니다";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label5.Location = new System.Drawing.Point(4, 34);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(189, 12);
            this.label5.TabIndex = 20;
            this.label5.Text = "2. 500원이하는 이체가 불가합니다";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label2.Location = new System.Drawing.Point(4, 17);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(207, 12);
            this.label2.TabIndex = 15;
            this.label2.Text = "1. 사번과 계좌번호가 정확해야합니다";
            // 
            // btnExcel
            // 
            this.btnExcel.ButtonColorBottom = System.Drawing.Color.Gold;
            this.btnExcel.ButtonColorTop = System.Drawing.Color.Olive;
            this.btnExcel.CornerRadius = 3;
            this.btnExcel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnExcel.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.btnExcel.Location = new System.Drawing.Point(265, 95);
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.PulseSpeed = 1000F;
            this.btnExcel.PulseWidth = 1;
            this.btnExcel.ShapeType = PulseButton.PulseButton.Shape.RoundRectangle;
            this.btnExcel.Size = new System.Drawing.Size(75, 22);
            this.btnExcel.TabIndex = 22;
            this.btnExcel.Text = "샘플파일";
            this.btnExcel.UseVisualStyleBackColor = true;
            this.btnExcel.Click += new System.EventHandler(this.btnExcel_Click);
            // 
            // openFile
            // 
            this.openFile.FileName = "openFileDialog1";
            // 
            // DriverAccount
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.ClientSize = new System.Drawing.Size(346, 122);
            this.Controls.Add(this.btnFail);
            this.Controls.Add(this.btnReg);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnExcel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DriverAccount";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "계좌이체";
            this.Load += new System.EventHandler(this.DriverAccount_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.DriverAccount_FormClosed);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Stores the caller's references as they are; the user info feeds every server call the
        /// worker makes.
        /// </summary>
        public void SaveDriverData(clsInfo.UserInfo pUserInfo, DriverData1 pClass)
        {
            mUserInfo = pUserInfo;
            mDriverData1 = pClass;
        }

        /// <summary>
        /// Creates and wires the worker once per form and adds the hidden busy bar to the form.
        /// </summary>
        private void DriverAccount_Load(object sender, EventArgs e)
        {
            bw_driver = new BackgroundWorker();
            bw_driver.WorkerSupportsCancellation = true;
            bw_driver.DoWork += new DoWorkEventHandler(bw_SA_DoWork);
            bw_driver.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bw_SA_RunWorkerCompleted);
            bw_driver.WorkerReportsProgress = true;

            this.Controls.Add(mIngBar);
            mIngBar.Visible = false;
        }

        /// <summary>
        /// Disposes the form on close, which is why the completion handler checks IsDisposed.
        /// </summary>
        private void DriverAccount_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.Dispose();
        }

        #region 계좌이체 데이타 입력
        /// <summary>
        /// Runs on the worker thread. It reads each file into mDataTable and mFailTable, then posts
        /// the accepted rows in batches.
        /// </summary>
        public void bw_SA_DoWork(object sender, DoWorkEventArgs e)
        {
            if (thread_mode == mFnInfo.mFnBulk)
            {
                string fileName = "";

                mDataTable = clsDefine.GetColumn(mColumn);
                // Clone copies only the columns, so the fail table starts empty with the same six
                // columns.
                mFailTable = mDataTable.Clone();

                for (int i = 0; i < mListFile.Count; i++)
                {
                    fileName = mListFile[i];
                    FileInfo fi = new FileInfo(fileName);
                    string extension = fi.Extension.ToLower();
                    string fail = "";
                    if (extension == ".xls" || extension == ".xlsx")
                    {
                        OleDbConnection oCon = null;
                        DataTable oSheets = new DataTable();
                        DataSet oDSet = new DataSet();

                        try
                        {
                            string connectionString = "";

                            // Starts with the Jet string for .xls and replaces it with the ACE
                            // string when the file is .xlsx.
                            connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + fileName + ";Extended Properties=Excel 8.0;";
                            if (extension == ".xlsx")
                                connectionString = "Provider=Microsoft.ACE.OLEDB.12.0; Data Source=" + fileName + ";Extended Properties=Excel 12.0";

                            oCon = new OleDbConnection(connectionString);
                            oCon.Open();

                            // Returns one row per table the provider exposes, named in TABLE_NAME;
                            // each one is queried in turn below.
                            oSheets = oCon.GetOleDbSchemaTable(OleDbSchemaGuid.Tables, null);
                            string[] arSheetName = new string[oSheets.Rows.Count];

                            int arIdx = 0;
                            #region 엑셀 데이타 읽어오기
                            foreach (DataRow oRow in oSheets.Rows)
                            {
                                //워크시트 이름 구하기
                                arSheetName[arIdx] = oRow["TABLE_NAME"].ToString();
                                // The adapter opens its own connection from the same string,
                                // separate from oCon.
                                OleDbDataAdapter oAdapter = new OleDbDataAdapter("SELECT * FROM [" + arSheetName[arIdx] + "]", connectionString);
                                oAdapter.Fill(oDSet);
                                
                                // Only a table with exactly five columns and at least one row is
                                // read; any other shape is skipped without a message.
                                if (oDSet.Tables[0] != null && oDSet.Tables[0].Rows.Count > 0 && oDSet.Tables[0].Columns.Count == 5 )
                                {
                                    foreach (DataRow row in oDSet.Tables[0].Rows)
                                    {
                                        // The first row with a given key is accepted; every later
                                        // one goes to the fail table with a duplicate reason.
                                        if (!mSetDriver.ContainsKey(row[0].ToString()+row[1].ToString()))
                                        {
                                            mSetCount++;
                                            mSetDriver.Add(row[0].ToString()+row[1].ToString(), 1);

                                            DataRow newRow = this.mDataTable.NewRow();
                                            newRow["소속지사아이디"] = row[0].ToString();
                                            newRow["사번"] = row[1].ToString();
                                            newRow["계좌번호"] = row[2].ToString();
                                            newRow["이체금액"] = row[3].ToString();
                                            newRow["메모"] = row[4].ToString();
                                            newRow["실패사유"] = "";
                                            this.mDataTable.Rows.Add(newRow);
                                        }
                                        else
                                        {
                                            fail = ",기사번호중복";

                                            DataRow newRow = this.mFailTable.NewRow();
                                            newRow["소속지사아이디"] = row[0].ToString();
                                            newRow["사번"] = row[1].ToString();
                                            newRow["계좌번호"] = row[2].ToString();
                                            newRow["이체금액"] = row[3].ToString();
                                            newRow["메모"] = row[4].ToString();
                                            newRow["실패사유"] = fail;
                                            this.mFailTable.Rows.Add(newRow);
                                        }
                                    }
                                }
                                // Resets the data set for each sheet. Filling the same set again
                                // would add the next sheet's rows to Tables[0], and the rows
                                // already read would be counted again as duplicates.
                                oDSet = new DataSet();
                                arIdx++;
                            }
                            #endregion

                        }
                        catch (Exception ex)
                        {
                            // A failing file is reported and the loop moves on to the next file;
                            // rows already taken from that file stay in the tables.
                            MessageBox.Show(ex.ToString(), "일괄등록");
                        }
                        finally
                        {
                            if (oCon != null)
                            {
                                oCon.Close();
                                oCon.Dispose();
                            }
                        }

                    }
                    else
                    {
                        MessageBox.Show("파일형식은 엑셀만 가능합니다", "일괄등록");
                    }
                }

                //update
                if (mSetCount > 0)
                {
                    StringBuilder rBuilder = null;
                    rBuilder = new StringBuilder("");
                    int loop = 0;
                    CS_Driver_Biz mDriver = new CS_Driver_Biz();
                    for (int i = 0; i < mDataTable.Rows.Count; i++)
                    {
                        loop++;
                        // Each row is encoded as five fields, each followed by '^', and then '@'.
                        // Hyphens are removed from the account number and commas from the amount
                        // and memo, so B00000, 12345, 012-345, 1,000, memo becomes
                        // B00000^12345^012345^1000^memo^@.
                        rBuilder.AppendFormat("{0}@", mDataTable.Rows[i][0].ToString() + '^' + mDataTable.Rows[i][1].ToString() + '^' + mDataTable.Rows[i][2].ToString().Replace("-", "") + '^' + mDataTable.Rows[i][3].ToString().Replace(",", "") + '^' + mDataTable.Rows[i][4].ToString().Replace(",", "") + '^');

                        // Every 1000 rows are sent as one server call, then the buffer and the count
                        // are reset. Any rows left after the loop are sent by the block below.
                        if (loop == 1000)
                        {
                            sPara = new StringBuilder("");
                            // Each parameter is written as name,type,value and ended by '|'; cnt
                            // is the number of rows in this batch.
                            sPara.AppendFormat("cnt,string,{0}|", loop.ToString());
                            sPara.AppendFormat("data,string,{0}|", rBuilder.ToString());
                            sPara.AppendFormat("userId,string,{0}|", this.mUserInfo.mUserID);

                            // Each returned row is a rejected record whose six columns map in
                            // order onto the fail table, with the reason coming from the server.
                            DataSet rDataSet = mDriver.Driver_Tx_DataSet("sp_drv_updateDriverAccountBulk", clsComn.GetDbName(mArea), sPara.ToString(),
                                                                 89, mUserInfo.mBranchID,
                                                                    mUserInfo.mUserID);

                            if (rDataSet.Tables[0] != null && rDataSet.Tables[0].Rows.Count > 0)
                            {
                                foreach (DataRow row in rDataSet.Tables[0].Rows)
                                {
                                    DataRow newRow = this.mFailTable.NewRow();
                                    newRow["소속지사아이디"] = row[0].ToString();
                                    newRow["사번"] = row[1].ToString();
                                    newRow["계좌번호"] = row[2].ToString();
                                    newRow["이체금액"] = row[3].ToString();
                                    newRow["메모"] = row[4].ToString();
                                    newRow["실패사유"] = row[5].ToString();
                                    this.mFailTable.Rows.Add(newRow);
                                }
                            }
                            rBuilder = null;
                            rBuilder = new StringBuilder("");
                            loop = 0;
                        }
                    }
        
                    // Sends the remainder. For 2500 rows the calls carry 1000, 1000 and then 500
                    // here; for exactly 2000 the buffer is empty and no third call is made.
                    if (rBuilder.ToString() != "")
                    {
                        sPara = new StringBuilder("");
                        sPara.AppendFormat("cnt,string,{0}|", loop.ToString());
                        sPara.AppendFormat("data,string,{0}|", rBuilder.ToString());
                        sPara.AppendFormat("userId,string,{0}|", this.mUserInfo.mUserID);

                        DataSet rDataSet = mDriver.Driver_Tx_DataSet("sp_drv_updateDriverAccountBulk", clsComn.GetDbName(mArea), sPara.ToString(),
                                                             89, mUserInfo.mBranchID,
                                                                mUserInfo.mUserID);

                        if (rDataSet.Tables[0] != null && rDataSet.Tables[0].Rows.Count > 0)
                        {
                            foreach (DataRow row in rDataSet.Tables[0].Rows)
                            {
                                DataRow newRow = this.mFailTable.NewRow();
                                newRow["소속지사아이디"] = row[0].ToString();
                                newRow["사번"] = row[1].ToString();
                                newRow["계좌번호"] = row[2].ToString();
                                newRow["이체금액"] = row[3].ToString();
                                newRow["메모"] = row[4].ToString();
                                newRow["실패사유"] = row[5].ToString();
                                this.mFailTable.Rows.Add(newRow);
                            }
                        }
                    }
                }
   
            }
        }

        /// <summary>
        /// BackgroundWorker raises this on the thread that started the run, so controls can be
        /// updated here.
        /// </summary>
        public void bw_SA_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // A form closed during the run has no controls left to update.
            if (this.IsDisposed) return;

            if (e.Error != null)
                MessageBox.Show(e.Error.Message, "일괄등록");
            else if (thread_mode == mFnInfo.mFnBulk)
            {
                if (mFailTable.Rows.Count > 0)
                {
                    btnFail.Visible = true;
                }
            }
            // Restores the idle state whatever the outcome, hiding the busy bar and enabling the
            // buttons again.
            btnMode(true, Cursors.Default, Cursors.Hand);
        }
        #endregion


        /// <summary>
        /// Saves a sample workbook built from mColumnData and reports success or failure from the
        /// export's return value.
        /// </summary>
        private void btnExcel_Click(object sender, EventArgs e)
        {
            string path = "C:\\";
            string fileName = path + "sample_account.xls";

            this.saveFile.Filter = "MS Excel(*.xls)|*.xls|All Files(*.*)|*.*";
            this.saveFile.InitialDirectory = path;
            this.saveFile.FileName = fileName;
            this.saveFile.Title = "파일 이름을 선택해주세요.";
            if (this.saveFile.ShowDialog() == DialogResult.OK)
            {
                fileName = this.saveFile.FileName;
                // Handles pending messages so the area under the closed dialog repaints before the
                // export runs.
                Application.DoEvents();

                if (clsDefine.Export2Excel(fileName, mColumnData, "E"))
                    MessageBox.Show("저장되었습니다.", "샘플파일저장");
                else
                    MessageBox.Show("저장 실패하였습니다.", "샘플파일저장");
            }
        }

        private void btnReg_Click(object sender, EventArgs e)
        {
            // Hides the fail button at once; the next run replaces the fail table.
            btnFail.Visible = false;
            string fileName = "";
            this.openFile.InitialDirectory = "C:\\";
            this.openFile.FileName = "";
            this.openFile.Filter = "기사 Files|*.xls;*.xlsx|xls(*.xls)|*.xls|xlsx(*.xlsx)|*.xlsx";
            this.openFile.FilterIndex = 0;
            this.openFile.Multiselect = true;

            DialogResult rDiag = this.openFile.ShowDialog();
            if (rDiag == DialogResult.OK)
            {
                mListFile.Clear();
                hasExcelFile = false;
                // Files with other extensions are dropped without notice; the message appears only
                // when none are left.
                for (int i = 0; i < this.openFile.FileNames.Length; i++)
                {
                    fileName = this.openFile.FileNames[i];
                    FileInfo fi = new FileInfo(fileName);
                    string extension = fi.Extension.ToLower();
                    if (extension == ".xls" || extension == ".xlsx")
                    {
                        mListFile.Add(fileName);
                        hasExcelFile = true;
                    }
                }

                if (hasExcelFile)
                {
                    // The sort order decides which file's copy of a duplicated key is accepted,
                    // because earlier files are read first.
                    mListFile.Sort();
                    mSetDriver.Clear();
                    mSetCount = 0;

                    this.thread_mode = mFnInfo.mFnBulk;
                    btnMode(false, Cursors.WaitCursor, Cursors.WaitCursor);
                    // The busy state is already shown, so it is entered even when the worker is
                    // busy and no new run starts.
                    if (!this.bw_driver.IsBusy)
                        this.bw_driver.RunWorkerAsync();
                }
                else
                {
                    MessageBox.Show("등록가능한 파일형식이 아닙니다.\n텍스트,엑셀파일을 등록해주십시오", "일괄등록");
                }
           
            }
        }

        /// <summary>
        /// This writes the rejected rows with all six columns, reason included. The fail table is
        /// emptied once they are saved.
        /// </summary>
        private void btnFail_Click(object sender, EventArgs e)
        {
            string path = "C:\\";
            string fileName = path + "fail_account.xls";

            this.saveFile.Filter = "MS Excel(*.xls)|*.xls|All Files(*.*)|*.*";
            this.saveFile.InitialDirectory = path;
            this.saveFile.FileName = fileName;
            this.saveFile.Title = "파일 이름을 선택해주세요.";
            if (this.saveFile.ShowDialog() == DialogResult.OK)
            {
                fileName = this.saveFile.FileName;
                Application.DoEvents();

                // A successful save empties the fail table but leaves the fail button visible.
                if (clsDefine.Export2Fail(mFailTable, fileName, mColumn, "F"))
                {
                    MessageBox.Show("저장되었습니다.", "실패파일저장");
                    mFailTable.Clear();
                }
                else
                    MessageBox.Show("저장 실패하였습니다.", "실패파일저장");
            }
        }

        #region 컨트롤
        /// <summary>
        /// Passing true puts the form in its idle state, and false in its busy state. The busy bar
        /// is centred using the form's outer size and its fixed 326 by 91 size. btnFail is left
        /// unchanged here.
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
                mIngBar.Location = new Point((this.Size.Width - 326) / 2, (this.Size.Height - 91) / 2);
                mIngBar.BringToFront();
                mIngBar.Visible = true;
            }

            this.btnReg.Enabled = pMode;
            this.btnExcel.Enabled = pMode;
        }
        #endregion
    }
}
