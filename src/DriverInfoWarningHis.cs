/*
 * A dialog that shows one driver's dispatch-restriction history and can save it as a CSV file. One
 * BackgroundWorker does both jobs, and thread_mode tells it which job to run. A search fills mList
 * off the UI thread. The completed handler then copies mList into the ListView. A download writes
 * the same mList to the chosen file. The caller sets mUserInfo through SaveDriverData and fills
 * mArea, mDriverId and the name fields before showing the form, because Load creates the worker
 * and starts the search at once.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Sql;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Imaging;
using System.Text;
using System.IO;
using System.IO.Ports;
using System.Timers;
using System.Web.Services;
using System.Windows.Forms;
using System.Security.Cryptography;

using System.EnterpriseServices;


using Client.Driver.Common;

namespace Client.Driver
{
    public partial class DriverInfoWarningHis : Form
    {
        public clsInfo.UserInfo mUserInfo;
        private DriverData6 mDriverData6;
        private clsDefine.FnInfo mFnInfo = new clsDefine.FnInfo();
        /// <summary>
        /// The rows are built on the worker thread and are shown only in the completed handler. The
        /// CSV export later reads the same list, so it writes whatever the last search returned.
        /// </summary>
        private List<ListViewItem> mList = new List<ListViewItem>();

        private StringBuilder sPara = new StringBuilder("");
        private IngBar mIngBar = new IngBar();
        private BackgroundWorker bw_his;
        private CheckBox chkAll = new CheckBox();

        /// <summary>
        /// Set just before RunWorkerAsync and read by both worker handlers. The download error path
        /// sets it to -1 so that neither branch of the completed handler runs.
        /// </summary>
        private int thread_mode;
        private string mFile, dbName, dbMyName;

        public string mArea, mBranchId, mDriverId, mDriverName, mDriverNum, mService, mMemo;
        public bool mWarnType = false;

        public void SaveDriverData(clsInfo.UserInfo pUserInfo, DriverData6 pData6)
        {
            mUserInfo = pUserInfo;
            mDriverData6 = pData6;
        }

        public DriverInfoWarningHis()
        {
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);

            InitializeComponent();
        }
        /// <summary>
        /// The worker is created here, so SearcHis must not run before Load.
        /// </summary>
        private void DriverInfoWarningHis_Load(object sender, EventArgs e)
        {
            bw_his = new BackgroundWorker();
            bw_his.WorkerSupportsCancellation = true;
            bw_his.DoWork += new DoWorkEventHandler(bw_SA_DoWork);
            bw_his.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bw_SA_RunWorkerCompleted);
            bw_his.WorkerReportsProgress = true;

            Controls.Add(mIngBar);
            mIngBar.Visible = false;
            SetDriverInfo();
            Text += "->기사명:" + mDriverName + ",사번:" + mDriverNum + "(" + mDriverId + ")";
        }
        private void DriverInfoWarningHis_FormClosed(object sender, FormClosedEventArgs e)
        {
            base.Dispose();
        }

        public void SetDriverInfo()
        {
            // Both database names come from mArea; the search uses only dbName.
            dbName = clsComn.GetDbName(mArea);
            dbMyName = clsComn.GetDbAllocName(mArea);

            // A service of "0" or empty defaults to "10001".
            if (mService == "0" || mService == "") mService = "10001";

            SearcHis();
        }
        /// <summary>
        /// Runs on the worker thread and does not touch the ListView; it only fills mList.
        /// </summary>
        public void bw_SA_DoWork(object sender, DoWorkEventArgs e)
        {
            if (thread_mode == mFnInfo.mFnSearch)
            {
                try
                {
                    // Parameters are name,type,value triples, each ending with '|'; for a driver
                    // id D1 this adds "driverId,string,D1|". Both dates are left empty. The mode
                    // is WARNTA when mWarnType is true and WARNJA otherwise.
                    sPara = new StringBuilder("");
                    sPara.AppendFormat("findSDate,string,{0}|", "");
                    sPara.AppendFormat("findEDate,string,{0}|", "");
                    sPara.AppendFormat("driverId,string,{0}|", mDriverId);
                    sPara.AppendFormat("mode,string,{0}|", mWarnType ? "WARNTA" : "WARNJA");
                    sPara.AppendFormat("usrBranchId,string,{0}|", mUserInfo.mBranchID);
                    sPara.AppendFormat("unionId,string,{0}|", mUserInfo.mUnionID);

                    CS_Driver_Biz biz = new CS_Driver_Biz();
                    DataSet ds = biz.Driver_NTx_DataSet("sp_drv_selectDriverHis", dbName, sPara.ToString(), 129, mUserInfo.mBranchID, mUserInfo.mUserID);
                    if (ds.Tables[0] != null && ds.Tables[0].Rows.Count > 0)
                    {
                        foreach (DataRow r in ds.Tables[0].Rows)
                        {
                            // The item text is warningSeq, which fills the zero-width first
                            // column. Image 0 comes from the list's small image list. The
                            // sub-items follow the column order.
                            ListViewItem item = new ListViewItem(r["warningSeq"].ToString(), 0);
                            item.SubItems.Add(r["rowNum"].ToString());
                            item.SubItems.Add(r["insertDate"].ToString());
                            item.SubItems.Add(r["warningType"].ToString());
                            item.SubItems.Add(r["warningReason"].ToString());
                            item.SubItems.Add(r["memo"].ToString());
                            item.SubItems.Add(r["warningDate"].ToString());
                            item.SubItems.Add(r["insertBranchName"].ToString());
                            item.SubItems.Add(r["insertName"].ToString());
                            // Rows whose type is "등록" get a pink background.
                            if (r["warningType"].ToString() == "등록")
                                item.BackColor = System.Drawing.Color.FromArgb(255, 232, 255);
                            mList.Add(item);
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Rows added before the failure stay in mList, and the completed handler still
                    // shows them.
                    MessageBox.Show(ex.Message + ex.StackTrace, "배차제한관리");
                    MessageBox.Show("배차제한이력 클릭하신 경우, 3초후 다시 시도하십시오", "배차제한관리");
                }
            }
            else if (thread_mode == mFnInfo.mFnDown)
            {
                string sLine = "";
                FileStream stream = null;
                try
                {
                    // OpenOrCreate does not truncate an existing file, which is why btnDown_Click
                    // deletes any old file first.
                    stream = new FileStream(mFile, FileMode.OpenOrCreate, FileAccess.Write);
                    // Written in euc-kr so the Korean text encodes correctly.
                    StreamWriter sw = new StreamWriter(stream, Encoding.GetEncoding("euc-kr"));

                    sw.WriteLine("번호,등록일,유형,사유,메모,제한해제일,등록지사,등록자");

                    for (int i = 0; i < mList.Count; i++)
                    {
                        // Sub-item 0 is the hidden warningSeq, so j runs from 1 to 8. This matches
                        // the eight header names. Commas inside values are removed so they cannot
                        // split a field. Each line ends with a comma, e.g. "1,2011-08-02,…,name,".
                        for (int j = 1; j < 9; j++)
                        {
                            sLine += mList[i].SubItems[j].Text.Replace(",", "") + ",";
                        }
                        sw.WriteLine(sLine);
                        sLine = "";
                    }

                    // The writer is closed on success; after a failure, finally closes the stream.
                    sw.Close();
                    stream.Close();
                }
                catch (Exception)
                {
                    // The mode is cleared so the completed handler shows no success message.
                    thread_mode = -1;
                    MessageBox.Show("파일다운이 실패되었습니다", "파일다운");
                }
                finally
                {
                    if (stream != null) stream.Close();
                }
            }
        }
        /// <summary>
        /// Runs on the UI thread, so it may update controls. Even after a worker error, the search
        /// branch still loads whatever mList holds.
        /// </summary>
        public void bw_SA_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Cancelled) { info.Text = "Canceled!"; }
            else if (e.Error != null) { info.Text = "Error:" + e.Error.Message; }

            if (thread_mode == mFnInfo.mFnSearch)
            {
                // BeginUpdate and EndUpdate stop the control from redrawing once per added item.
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
            btnMode(true, Cursors.Default, Cursors.Hand);
        }
        /// <summary>
        /// The count is shown with thousands separators; 1234 rows display "총 1,234 건".
        /// </summary>
        private void UpdateSendCnt()
        {
            int total = mList.Count;
            if (total > 0)
                info.Text = "총 " + String.Format("{0:#,##0}", total) + " 건";
            else
                info.Text = "총 0건";
        }
        private void btnSearch_Click(object sender, EventArgs e)
        {
            SearcHis();
        }
        private void SearcHis()
        {
            // While a search or download runs, a search does nothing; it would clear the rows that
            // run uses.
            if (bw_his.IsBusy) return;
            mList.Clear();
            thread_mode = mFnInfo.mFnSearch;
            btnMode(false, Cursors.WaitCursor, Cursors.WaitCursor);
            if (!bw_his.IsBusy) bw_his.RunWorkerAsync();
        }
        private void btnDown_Click(object sender, EventArgs e)
        {
            try
            {
                string folder = "C:\\";
                // Uses the first ten characters of the current-culture date string. A string
                // beginning 2011-08-02 gives 배차제한이력_2011-08-02.csv under C:\.
                string fileNm = folder + "배차제한이력_" + DateTime.Now.Date.ToString().Substring(0, 10) + ".csv";

                saveFile.Filter = "MS CSV(*.csv)|*.csv|All Files(*.*)|*.*";
                saveFile.InitialDirectory = folder;
                saveFile.FileName = fileNm;
                saveFile.Title = "파일 이름을 선택해주세요.";

                if (saveFile.ShowDialog() == DialogResult.OK)
                {
                    mFile = saveFile.FileName;
                    thread_mode = mFnInfo.mFnDown;  
                    // The old file is deleted so that OpenOrCreate starts from an empty file. If
                    // the file is open elsewhere, the delete throws IOException, which the handler
                    // below reports.
                    if(File.Exists(mFile))
                        File.Delete(mFile);
                    btnMode(false, Cursors.WaitCursor, Cursors.WaitCursor);
                    if (!bw_his.IsBusy) bw_his.RunWorkerAsync();
                }

            }
            catch (IOException)
            {
                MessageBox.Show("현재 열려있는 동일한 이름의 파일을 닫으세요", "파일다운");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + ex.StackTrace);
            }
        }

        /// <summary>
        /// pMode true hides the progress bar and re-enables the download button; false shows the
        /// bar and disables the button. pCursor sets the form's cursor and bCursor the list's.
        /// </summary>
        private void btnMode(bool pMode, Cursor pCursor, Cursor bCursor)
        {
            if (pMode) { mIngBar.TimerStop(); mIngBar.Visible = false; }
            else
            {
                mIngBar.TimerStart();
                // Centres the progress bar using fixed offsets; a form 700 wide gives x = (700 -
                // 326) / 2 = 187.
                mIngBar.Location = new Point((this.Size.Width - 326) / 2, (this.Size.Height - 91) / 2);
                mIngBar.BringToFront();
                mIngBar.Visible = true;
            }
            btnDown.Enabled = pMode;

            this.Cursor = pCursor;
            list.Cursor = bCursor;
        }
    }
}
