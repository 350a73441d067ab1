/*
 * Shows per-driver customer usage records for the chosen organisation level, narrowed by the
 * option and keyword boxes and an optional date range, and exports them to CSV. A search copies
 * the control values into fields on the UI thread, then runs the stored procedure on bw_driver,
 * which fills moListDriver. The completed handler moves those rows into listDriver and keeps
 * clones in the hidden listVirtual. thread_mode tells the shared DoWork and completed handlers
 * whether they are handling a search or a file export. SaveDriverMain must run before DisplayLoad,
 * and DisplayLoad must run before any search or export.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using Client.MngComn.Common;

using Client.Driver.Common;
using static Client.Driver.Common.clsInfo;
using PulseButton;


namespace Client.Driver
{
    public partial class DriverSales : UserControl
    {
        /// <summary>
        /// Progress overlay. btnMode shows and centres it while the worker runs and hides it again
        /// when the worker is done.
        /// </summary>
        IngBar mIngBar = new IngBar();
        /// <summary>
        /// Never shown. It holds clones of the last unfiltered result so that SelectItem and
        /// FindItem can rebuild listDriver without querying again.
        /// </summary>
        ListView listVirtual = new ListView();

        #region 클래스 내부 변수 선언

        /// <summary>
        /// Supplies the mFnSearch and mFnDown codes that are stored in thread_mode and compared in
        /// both worker handlers.
        /// </summary>
        clsDefine.FnInfo mFnInfo = new clsDefine.FnInfo();

        /// <summary>
        /// Target path for the CSV export. DownDriver sets it before it starts the worker.
        /// </summary>
        String mFile = "";
        /// <summary>
        /// Last sort direction chosen by a column click. It is applied again after each search so
        /// that new results keep the on-screen sort.
        /// </summary>
        SortOrder mSortOrder = SortOrder.None;

        /// <summary>
        /// Read by every SetSearch* method and by the worker, so SaveDriverMain has to set it
        /// before DisplayLoad runs.
        /// </summary>
        UserInfo mUserInfo;
        ShareInfo mShareInfo;
        DriverMain mDriverMain;
        DriverInfoWarning popInfo;

        Form mParentForm;
        ListViewItem mSelItem;

        #region 기사명검색 Value

        /// <summary>
        /// Rows built by the worker thread. listDriver shows these same item instances, and the
        /// export writes them in the order the query returned them, not in the on-screen sort
        /// order.
        /// </summary>
        List<ListViewItem> moListDriver = new List<ListViewItem>() { };
        /// <summary>
        /// Matches collected by FindItem. Its items are clones that have also been added to
        /// listDriver.
        /// </summary>
        List<ListViewItem> msListDriver = new List<ListViewItem>() { };

        DataTable mDataTable;
        #endregion

        Hashtable mHash = new Hashtable();

        #endregion

        #region 검색용 Value

        /// <summary>
        /// Snapshot of the search controls, taken on the UI thread in SearchDriver so that DoWork
        /// reads strings rather than controls.
        /// </summary>
        String mSearchArea = "";
        String mSearchCity = "";
        String mSearchHead = "";
        String mSearchBranch = "";

        String mDriverOpenType = "";
        String mUseYN = "";
        String mSearchVal1 = "";
        String mPcsSearch = "";

        /// <summary>
        /// Both dates stay empty unless the date checkbox is ticked, which sends an open date
        /// range.
        /// </summary>
        String mSearchFlag1SDate = "";
        String mSearchFlag1EDate = "";
        String mSearchOption = "";

        #endregion

        #region 기사조회 Value
        String mBranchId = "";
        String mDriverId = "";
        String mDriverName = "";
        String mDriverNum = "";
        String mMemo = "";

        #endregion

        #region 열복사 Value
        String mCopyData = "";
        #endregion


        #region //쓰레드
        /// <summary>
        /// Runs both the search and the export. It is created in DisplayLoad, so SelectDriverReload
        /// and DownDriver need DisplayLoad to have run first.
        /// </summary>
        private BackgroundWorker bw_driver;
        /// <summary>
        /// Holds mFnSearch or mFnDown and selects which branch DoWork and RunWorkerCompleted take.
        /// </summary>
        private int thread_mode = 0;
        /// <summary>
        /// Text form of the last search call, with every argument quoted. btnDown_Click passes it
        /// to SaveMenuAuth, so it is set only after a search has run.
        /// </summary>
        StringBuilder mSql;
        /// <summary>
        /// Parameter string for the stored procedure, one "name,string,value|" entry per argument.
        /// </summary>
        StringBuilder sPara;
        #endregion

        private String mContextMode;

        public DriverSales()
        {
            // Turns on double-buffered user painting for the control to reduce flicker during list
            // rebuilds.
            SetStyle(ControlStyles.OptimizedDoubleBuffer |
        ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint, true);

            InitializeComponent();
            // Attached here rather than in the designer. It stops the hidden first column from
            // being resized into view.
            listDriver.ColumnWidthChanging += new ColumnWidthChangingEventHandler(listDriver_ColumnWidthChanging);
        }

        /// <summary>
        /// Stores the user, owner and parent references. The user is needed by every later branch
        /// lookup and query.
        /// </summary>
        public void SaveDriverMain(UserInfo pUserInfo, DriverMain pClass, Form pParentForm)
        {
            mUserInfo = pUserInfo;
            mDriverMain = pClass;
            mParentForm = pParentForm;
        }

        /// <summary>
        /// 사용하는 컨트롤의 값을 설정한다.
        /// </summary>
        /// <param name="pShareInfo"></param>
        public void DisplayLoad(ShareInfo pShareInfo)
        {
            // Kept so that DisplayLoad can prefer the shared organisation selection over the
            // user's own.
            mShareInfo = pShareInfo;

            // The same worker is reused for every job, and its handlers are attached only once,
            // here.
            bw_driver = new System.ComponentModel.BackgroundWorker();
            bw_driver.WorkerSupportsCancellation = true;
            bw_driver.DoWork += new System.ComponentModel.DoWorkEventHandler(bw_SA_DoWork);
            bw_driver.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(bw_SA_RunWorkerCompleted);
            bw_driver.WorkerReportsProgress = true;

            // The default range runs from one month before today through today. The pickers stay
            // disabled until the checkbox is ticked.
            searchStartDay1.Text = DateTime.Now.Date.AddMonths(-1).ToShortDateString();
            searchEndDay1.Text = DateTime.Now.Date.ToShortDateString();

            driverOpenType.DataSource = clsDefine.GetOpenType();
            driverOpenType.DisplayMember = "LName";
            driverOpenType.ValueMember = "SName";
            // Preselects a combined value that must match an SName entry returned by GetOpenType.
            driverOpenType.SelectedValue = "11401@11403@11404";

            useYN.DataSource = clsDefine.GetUseYN();
            useYN.DisplayMember = "LName";
            useYN.ValueMember = "SName";

            searchFlag1.DataSource = clsDefine.GetDay("등록일", "W");
            searchFlag1.DisplayMember = "LName";
            searchFlag1.ValueMember = "SName";


            // Both helpers are children of this control so they are disposed with it. They start
            // hidden.
            this.Controls.Add(mIngBar);
            this.Controls.Add(listVirtual);
            listVirtual.Sorting = SortOrder.None;

            mIngBar.Visible = false;
            listVirtual.Visible = false;

            // The organisation levels are filled top-down because each one queries with its
            // parent's selected value. Shared info wins when it is present; otherwise the user's
            // own unit is used.
            if (mShareInfo != null)
            {
                SetSearchArea(mShareInfo.mArea);
                SetSearchCity(mShareInfo.mCity);
                SetSearchHead(mShareInfo.mHeadID);
                SetSearchBranch(mShareInfo.mBranchID);
            }
            else if (mUserInfo != null)
            {
                SetSearchArea(mUserInfo.mArea);
                SetSearchCity(mUserInfo.mCity);
                SetSearchHead(mUserInfo.mHeadID);
                SetSearchBranch(mUserInfo.mBranchID);
            }


        }

        /// <summary>
        /// Reapplies a new shared organisation selection. pShareInfo must not be null.
        /// </summary>
        public void BindSearch(ShareInfo pShareInfo)
        {
            mShareInfo = pShareInfo;

            SetSearchArea(mShareInfo.mArea);
            SetSearchCity(mShareInfo.mCity);
            SetSearchHead(mShareInfo.mHeadID);
            SetSearchBranch(mShareInfo.mBranchID);
        }

        #region 쓰레드 발생기

        /// <summary>
        /// Runs on the worker thread. A search fills moListDriver from the stored procedure. An
        /// export writes moListDriver to mFile as comma-separated lines with euc-kr encoding.
        /// </summary>
        private void bw_SA_DoWork(object sender, DoWorkEventArgs e)
        {
            #region // 조회
            /*
             * 001 - 권역 (A) 
             * 002 - 지역단 (C)
             * 003 - 지사 (H)
             * 004 - 지국 (B)
             * */

            if (this.thread_mode == this.mFnInfo.mFnSearch)
            {
                // With no organisation level chosen, nothing is queried. moListDriver stays empty,
                // and the completed handler shows an empty list.
                if (mSearchArea == "" && mSearchCity == "" && mSearchHead == "" && mSearchBranch == "") return;

                sPara = new StringBuilder("");
                sPara.AppendFormat("areaCode,string,{0}|", mSearchArea);
                sPara.AppendFormat("cityCode,string,{0}|", mSearchCity);
                sPara.AppendFormat("headId,string,{0}|", mSearchHead);
                sPara.AppendFormat("branchId,string,{0}|", mSearchBranch);

                sPara.AppendFormat("userBranchId,string,{0}|", mUserInfo.mBranchID);
                sPara.AppendFormat("unionId,string,{0}|", mUserInfo.mUnionID);

                sPara.AppendFormat("driverOpenType,string,{0}|", mDriverOpenType);
                sPara.AppendFormat("useYN,string,{0}|", mUseYN);
                sPara.AppendFormat("searchVal1,string,{0}|", mSearchVal1);
                sPara.AppendFormat("pcsSearch,string,{0}|", mPcsSearch);

                sPara.AppendFormat("searchDateS1,string,{0}|", mSearchFlag1SDate);
                sPara.AppendFormat("searchDateE1,string,{0}|", mSearchFlag1EDate);

                try
                {
                    CS_Driver_Biz biz = new CS_Driver_Biz
                    {
                        Timeout = -1
                    };

                    // Timeout -1 above removes the call's time limit. The result's first table
                    // supplies one row per driver and customer pair.
                    DataSet dataSet = biz.Driver_NTx_DataSet("sp_drv_selectCustBizDriver",
                                                              clsComn.GetDbName(mSearchArea), sPara.ToString(), 433,
                                                              mUserInfo.mBranchID, mUserInfo.mUserID);

                    mSql = new System.Text.StringBuilder("");
                    // Rebuilt after the call succeeds, so mSql describes the query whose rows are
                    // on screen.
                    mSql.AppendFormat("sp_drv_selectCustBizDriver '{0}','{1}','{2}','{3}','{4}','{5}'",
                        mSearchArea, mSearchCity, mSearchHead, mSearchBranch, mUserInfo.mBranchID, mUserInfo.mUnionID);
                    mSql.AppendFormat(",'{0}','{1}','{2}','{3}','{4}','{5}'", mDriverOpenType, mUseYN, mSearchVal1, mPcsSearch,
                                      mSearchFlag1SDate, mSearchFlag1EDate);



                    if (dataSet.Tables[0] != null && dataSet.Tables[0].Rows.Count > 0)
                    {
                        foreach (DataRow dr in dataSet.Tables[0].Rows)
                        {
                            // Rows with a blank rowNum are skipped.
                            if ((dr["rowNum"].ToString().Trim().Length > 0))
                            {
                                // Image index 0 comes from imgHeight. The subitems follow the
                                // designer's column order: hidden rowNum, 번호, head office, branch,
                                // driver, customer, customer id, type, use count, first date and
                                // last date.
                                ListViewItem item = new ListViewItem(dr["rowNum"].ToString(), 0);
                                item.SubItems.Add(dr["rowNum"].ToString());
                                item.SubItems.Add(dr["headName"].ToString());
                                item.SubItems.Add(dr["branchName"].ToString());
                                item.SubItems.Add(dr["driverName"].ToString());
                                item.SubItems.Add(dr["driverId"].ToString());
                                item.SubItems.Add(dr["custName"].ToString());
                                item.SubItems.Add(dr["cid"].ToString());//고객ID
                                item.SubItems.Add(dr["custType"].ToString());//고객구분
                                item.SubItems.Add(dr["AppUseCnt"].ToString());//이용횟수
                                item.SubItems.Add(dr["AppFirstDate"].ToString());
                                item.SubItems.Add(dr["AppLastDate"].ToString());



                                moListDriver.Add(item);
                            }

                        }
                    }
                }
                catch (Exception)
                {
                    // The completed handler shows the error (e.Error) instead of a partial list.
                    throw;
                }

            }
            #endregion 
            else
            #region //파일 다운로드
            if (this.thread_mode == this.mFnInfo.mFnDown)
            {

                String str = "";
                try
                {
                    // using closes the file also when a write fails.
                    using FileStream fs = new FileStream(mFile, FileMode.Create, FileAccess.Write);
                    StreamWriter writer = new StreamWriter(fs, Encoding.GetEncoding("euc-kr"));


                    // Columns 0 and 1, both filled with rowNum, are left out of the file. The loop
                    // strips the sort arrows that ColumnClick appends to header text.
                    for (int co = 2; co < listDriver.Columns.Count; co++)
                    {
                        str = str + listDriver.Columns[co].Text.Replace(" △", "").Replace(" ▽", "") + ",";
                    }

                    writer.WriteLine(str);

                    int n = listDriver.Columns.Count;

                    str = "";
                    #region // Excel Data
                    for (int ii = 0; ii < moListDriver.Count; ii++)
                    {
                        for (int jj = 2; jj < n; jj++)
                        {
                            // Commas are removed from cell text so that each value stays in its
                            // own CSV field. Every line ends with a trailing comma.
                            str = str + moListDriver[ii].SubItems[jj].Text.Replace(",", "") + ",";
                        }

                        writer.WriteLine(str);
                        str = "";

                    }
                    #endregion

                    writer.Close();
                    fs.Close();
                }
                catch (Exception)
                {
                    // The completed handler reports the failure (e.Error).
                    throw;
                }

            }
            #endregion
        }

        /// <summary>
        /// Runs on the UI thread after either job. For a search without an error it replaces the
        /// list, reapplies the sort and refreshes the count. For an export it reports the outcome.
        /// </summary>
        private void bw_SA_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Cancelled)
            {
                info.Text = "Canceled!";
            }
            else if (e.Error != null)
            {
                info.Text = "Error:" + e.Error.Message;
                // Only search errors get a message box here. Export failures are reported by the
                // download message further down.
                if (this.thread_mode == this.mFnInfo.mFnSearch) MessageBox.Show(e.Error.ToString(), "기사취소내역");
            }

            if (this.thread_mode == this.mFnInfo.mFnSearch && e.Error == null)
            {
                listDriver.BeginUpdate();
                listDriver.Items.Clear();
                // The items in moListDriver are added as they are, so listDriver and moListDriver
                // share the same instances.
                listDriver.Items.AddRange(moListDriver.ToArray());

                //Sorting 
                listDriver.Sorting = mSortOrder;
                listDriver.Sort();
                listDriver.EndUpdate();

                // The unfiltered copy is refreshed only when the keyword box is empty. Clones are
                // used because a ListViewItem can belong to only one ListView at a time.
                if (searchVal1.Text.Length == 0)
                {
                    // 가상 리스트뷰에 붙여넣기
                    listVirtual.Items.Clear();
                    foreach (ListViewItem itemDriver in listDriver.Items)
                    {
                        var item = itemDriver.Clone() as ListViewItem;
                        listVirtual.Items.Add(item);
                    }
                }

                UpdateSendCnt();
            }
            else 
            if (this.thread_mode == this.mFnInfo.mFnDown)
            {
                MessageBox.Show((e.Error != null) ? "파일다운이 실패되었습니다" : "엑셀다운이 완료되었습니다", "파일다운");
            }

            // Runs after every job, even a failed one, so the search button and cursors are always
            // restored.
            btnMode(true, Cursors.Default, Cursors.Hand);
           
        }

        /// <summary>
        /// Thousands separators come from the format, so 12345 drivers show as "12,345".
        /// </summary>
        private void UpdateSendCnt()
        {
            int totCnt = listDriver.Items.Count;
            int selCnt = listDriver.SelectedItems.Count;

            if (totCnt > 0)
                info.Text = "총 " + string.Format("{0:#,##0}", totCnt) + " 명, 선택된 기사 " + string.Format("{0:#,##0}", selCnt) + " 명";
            else
                info.Text = "총 0명, 검색 결과 없음";
        }

        #endregion

        /// <summary>
        /// Sized from the designer offsets: group3 starts at x 486 and the list at y 120. For
        /// example, x = 998 gives group3 a width of 512.
        /// </summary>
        public void GetSize(Int32 x, Int32 y)
        {
            this.Size = new Size(x, y);
            group3.Size = new Size(x - 486, 88);
            listDriver.Size = new Size(x - 8, y - 120);
        }

        #region 권역 지사  본사 지국 설정
        /// <summary>
        /// Changing the area reloads city, head and branch through the SetSearchCity cascade, and
        /// clears the results because they belong to the old area.
        /// </summary>
        private void searchArea_SelectionChangeCommitted(object sender, EventArgs e)
        {
            SetSearchCity("");

            listDriver.Items.Clear();
            listVirtual.Items.Clear();
            info.Text = "총 0명, 검색 결과 없음";
        }

        private void searchCity_SelectionChangeCommitted(object sender, EventArgs e)
        {
            SetSearchHead("");
        }


        private void searchHead_SelectionChangeCommitted(object sender, EventArgs e)
        {
            SetSearchBranch("");
        }

        /// <summary>
        /// Only the area list does not cascade downward. Callers set the lower levels afterwards.
        /// </summary>
        private void SetSearchArea(String pVal)
        {
            DataTable dt = MngComn.MngComn.GetBranchList("A", "0", "", "", "", mUserInfo.mBranchID, mUserInfo.mUserID);
            this.searchArea.DisplayMember = "name";
            this.searchArea.ValueMember = "value";
            this.searchArea.DataSource = dt;

            if ((pVal != ""))
            {
                // Single quotes are doubled for DataTable.Select. The row is then selected by its
                // display name, so if two names are the same, the first one wins.
                DataRow[] drc = dt.Select("value = '" + (pVal ?? "").Replace("'", "''") + "'");
                if ((drc != null))
                {
                    if ((drc.Length > 0))
                        this.searchArea.SelectedIndex = this.searchArea.FindStringExact(drc[0]["name"].ToString());
                }
            }

            // The area box is enabled only for users with mSys "Y". For everyone else it stays
            // disabled, as set in the designer.
            if (mUserInfo.mSys == "Y") this.searchArea.Enabled = true;
        }

        private void SetSearchCity(String pVal)
        {
            // Filtered by the area currently selected, so searchArea must already be bound.
            DataTable dt = MngComn.MngComn.GetBranchList("C", "0", searchArea.SelectedValue.ToString(), "", "", mUserInfo.mBranchID, mUserInfo.mUserID);
            this.searchCity.DisplayMember = "name";
            this.searchCity.ValueMember = "value";
            this.searchCity.DataSource = dt;

            if ((pVal != ""))
            {
                DataRow[] drc = dt.Select("value = '" + (pVal ?? "").Replace("'", "''") + "'");
                if ((drc != null))
                {
                    if ((drc.Length > 0))
                        this.searchCity.SelectedIndex = this.searchCity.FindStringExact(drc[0]["name"].ToString());
                }
            }

            // Every city change rebuilds head and branch with no preselection.
            SetSearchHead("");
        }

        private void SetSearchHead(String pVal)
        {
            DataTable dt = MngComn.MngComn.GetBranchList("H", "0", searchArea.SelectedValue.ToString(), searchCity.SelectedValue.ToString(), "", mUserInfo.mBranchID, mUserInfo.mUserID);
            this.searchHead.DisplayMember = "name";
            this.searchHead.ValueMember = "value";
            this.searchHead.DataSource = dt;

            if ((pVal != ""))
            {
                DataRow[] drc = dt.Select("value = '" + (pVal ?? "").Replace("'", "''") + "'");
                if ((drc != null))
                {
                    if ((drc.Length > 0))
                        this.searchHead.SelectedIndex = this.searchHead.FindStringExact(drc[0]["name"].ToString());
                }
            }

            // Head changes likewise reset the branch list.
            SetSearchBranch("");
        }

        private void SetSearchBranch(String pVal)
        {
            DataTable dt = MngComn.MngComn.GetBranchList("B", "0", searchArea.SelectedValue.ToString(), searchCity.SelectedValue.ToString(), searchHead.SelectedValue.ToString(), mUserInfo.mBranchID, mUserInfo.mUserID);
            this.searchBranch.DisplayMember = "name";
            this.searchBranch.ValueMember = "value";
            this.searchBranch.DataSource = dt;
            // If pVal is not found, the combo keeps whichever row binding selected by default.
            if ((pVal != ""))
            {
                DataRow[] drc = dt.Select("value = '" + (pVal ?? "").Replace("'", "''") + "'");
                if ((drc != null))
                {
                    if ((drc.Length > 0))
                        this.searchBranch.SelectedIndex = this.searchBranch.FindStringExact(drc[0]["name"].ToString());
                }
            }
        }

        #endregion


        /// <summary>
        /// The checkbox alone decides whether SearchDriver sends the date range.
        /// </summary>
        private void searchChk1_Click(object sender, EventArgs e)
        {
            Boolean isChecked = searchChk1.Checked;
            searchFlag1.Enabled = isChecked;
            searchStartDay1.Enabled = isChecked;
            searchEndDay1.Enabled = isChecked;
        }

        /// <summary>
        /// Scans listVirtual from startIndex and adds clones of matching rows to both listDriver
        /// and msListDriver. It returns the number of matches. Empty text leaves findExist as "-",
        /// so nothing matches and the result is 0.
        /// </summary>
        private int FindItem(int startIndex)
        {
            String findExist = "-";
            msListDriver.Clear();

            ListViewItem item = new ListViewItem();
            String txt = searchVal1.Text.Trim();

            // Subitem positions are taken from each column's DisplayIndex.
            int idColumn = listDriver.Columns["driverId"].DisplayIndex;
            int nameColumn = listDriver.Columns["기사명"].DisplayIndex;
            int numColumn = listDriver.Columns["사번"].DisplayIndex;

            for (int ii = startIndex; ii < listVirtual.Items.Count; ii++)
            {
                item = listVirtual.Items[ii];

                if (txt.Trim().Length > 0)
                {
                    String sConfig = clsComn.GetConfig(0); //설정값
                    // Any config value other than "N" lets the number column match on a substring.
                    // "N" requires an exact match. In both cases the ID must equal the upper-cased
                    // text.
                    if (sConfig != "N")
                    {
                        if (item.SubItems[nameColumn].Text.Contains(txt) || item.SubItems[numColumn].Text.Contains(txt) || item.SubItems[idColumn].Text.Equals(txt.ToUpper()))
                            findExist = "Y";
                        else
                            findExist = "N";
                    }
                    else
                    {
                        if (item.SubItems[nameColumn].Text.Contains(txt) || item.SubItems[numColumn].Text.Equals(txt) || item.SubItems[idColumn].Text.Equals(txt.ToUpper()))
                            findExist = "Y";
                        else
                            findExist = "N";
                    }
                }

                if (findExist == "Y")
                {
                    ListViewItem item1 = item.Clone() as ListViewItem;
                    listDriver.Items.Add(item1);
                    msListDriver.Add(item1);
                }
                else
                    item = null;

                findExist = "-";
            }

            return msListDriver.Count;
        }

        /// <summary>
        /// With an empty keyword and mode false, the full list is restored from listVirtual.
        /// Otherwise the last FindItem matches are shown.
        /// </summary>
        private void SelectItem(Boolean mode)
        {
            this.listDriver.BeginUpdate();
            listDriver.Items.Clear();

            if (searchVal1.Text.Length == 0 && mode == false)
            {
                // 가상 리스트뷰에 붙여넣기
                foreach (ListViewItem itemDriver in listVirtual.Items)
                {
                    ListViewItem item = itemDriver.Clone() as ListViewItem;
                    listDriver.Items.Add(item);
                }
            }
            else
            {
                // listDriver was cleared first, so the match clones are not added twice.
                listDriver.Items.AddRange(msListDriver.ToArray());
            }

            listDriver.EndUpdate();

            UpdateSendCnt();
        }


        private void searchVal1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only Enter starts a search. Other keys are typed normally.
            if (e.KeyChar != '\r') return;

            SearchDriver();
        }

        private void pcsSearch_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != '\r') return;

            SearchDriver();
        }

        private void lbDate1_Click(object sender, EventArgs e)
        {
            ShowDateConfig(searchChk1, this.searchStartDay1, this.searchEndDay1, this.searchFlag1);
        }

        /// <summary>
        /// Each menu entry asks GetDateConfig for a "start|end" pair, ticks the checkbox, enables
        /// the pickers and fills them. The menu opens at the mouse pointer.
        /// </summary>
        private void ShowDateConfig(CheckBox pCheck, DateTimePicker pStartDay, DateTimePicker pEndDay, ComboBox pFlag)
        {
            String sResult = "|"; //날짜설정값

            ContextMenuStrip mnu = new ContextMenuStrip();
            mnu.ShowImageMargin = false;

            ToolStripMenuItem today = new ToolStripMenuItem();
            ToolStripMenuItem yesterday = new ToolStripMenuItem();
            ToolStripMenuItem week = new ToolStripMenuItem();
            ToolStripMenuItem month = new ToolStripMenuItem();
            ToolStripMenuItem thisMonth = new ToolStripMenuItem();

            today.Text = "오늘";
            today.Click += delegate
            {
                
                sResult = clsComn.GetDateConfig(0);
                pCheck.Checked = true;
                pStartDay.Enabled = true;
                pEndDay.Enabled = true;
                pFlag.Enabled = true;
                pStartDay.Text = sResult.Split('|')[0];
                pEndDay.Text = sResult.Split('|')[1];
            };

            yesterday.Text = "어제";
            yesterday.Click += delegate
            {
                
                sResult = clsComn.GetDateConfig(1);
                pCheck.Checked = true;
                pStartDay.Enabled = true;
                pEndDay.Enabled = true;
                pFlag.Enabled = true;
                pStartDay.Text = sResult.Split('|')[0];
                pEndDay.Text = sResult.Split('|')[1];
            };

            week.Text = "일주일전";
            week.Click += delegate { 
                sResult = clsComn.GetDateConfig(2);
                pCheck.Checked = true;
                pStartDay.Enabled = true;
                pEndDay.Enabled = true;
                pFlag.Enabled = true;
                pStartDay.Text = sResult.Split('|')[0];
                pEndDay.Text = sResult.Split('|')[1];
            };
            

            month.Text = "한달전";
            month.Click += delegate {                 
                sResult = clsComn.GetDateConfig(3);
                pCheck.Checked = true;
                pStartDay.Enabled = true;
                pEndDay.Enabled = true;
                pFlag.Enabled = true;
                pStartDay.Text = sResult.Split('|')[0];
                pEndDay.Text = sResult.Split('|')[1];
            };
            

            thisMonth.Text = "1일~말일";
            thisMonth.Click += delegate {                
                sResult = clsComn.GetDateConfig(4);
                pCheck.Checked = true;
                pStartDay.Enabled = true;
                pEndDay.Enabled = true;
                pFlag.Enabled = true;
                pStartDay.Text = sResult.Split('|')[0];
                pEndDay.Text = sResult.Split('|')[1];
            };

            mnu.Items.Add(today);
            mnu.Items.Add(yesterday);
            mnu.Items.Add(week);
            mnu.Items.Add(month);
            mnu.Items.Add(thisMonth);
            mnu.Show(MousePosition);
        }


        private void btnSearch_Click(object sender, EventArgs e)
        {
            SearchDriver();
        }
        /// <summary>
        /// Checks the menu permission first; a non-empty reply is the refusal text. It then
        /// requires a city, captures all filters and starts the background search.
        /// </summary>
        private void SearchDriver()
        {
            String sPer = MngComn.MngComn.CheckAuthMenu("453", "2", mUserInfo.mBranchID, mUserInfo.mUserID);
            if (sPer != "")
            {
                MessageBox.Show(sPer, "기사취소내역");
                return;
            }

            mSearchArea = searchArea.SelectedValue.ToString();
            mSearchCity = searchCity.SelectedValue.ToString();
            // The search stops here unless a city is selected, whatever the head and branch
            // choices are.
            if (mSearchCity == "")
            {
                MessageBox.Show("지역을 선택해주세요.");
                return;
            }
            mSearchHead = searchHead.SelectedValue.ToString();
            mSearchBranch = searchBranch.SelectedValue.ToString();

            mDriverOpenType = driverOpenType.SelectedValue.ToString();
            mUseYN = useYN.SelectedValue.ToString();
            mSearchVal1 = searchVal1.Text.Trim();
            mPcsSearch = pcsSearch.Text.Trim();

            mSearchFlag1SDate = "";
            mSearchFlag1EDate = "";

            mSearchOption = (clsComn.GetConfig(0) == "N") ? "N" : "Y";

            // Unticked, both dates stay empty from the reset just above.
            if (searchChk1.Checked)
            {
                mSearchFlag1SDate = searchStartDay1.Text;
                mSearchFlag1EDate = searchEndDay1.Text;
            }

            SelectDriverReload();
        }

        public void SelectDriverReload()
        {
            // A search asked for while the worker is busy (Enter in a search box) is not started:
            // the running job owns moListDriver and thread_mode until it completes.
            if (bw_driver.IsBusy == true) return;

            this.thread_mode = this.mFnInfo.mFnSearch;
            /* 검색변수 */
            moListDriver.Clear();

            btnMode(false, Cursors.WaitCursor, Cursors.WaitCursor);
            if (bw_driver.IsBusy != true) bw_driver.RunWorkerAsync();
        }



        private void listDriver_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateSendCnt();
        }


        /// <summary>
        /// Clicking a column clears every arrow, then alternates descending and ascending. The
        /// first click on any column sorts descending, because None is treated like Ascending.
        /// clsSorting receives the column index, direction and header text.
        /// </summary>
        private void listDriver_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            listDriver.BeginUpdate();
            for (int ii = 0; ii < listDriver.Columns.Count; ii++)
            {
                listDriver.Columns[ii].Text = listDriver.Columns[ii].Text.Replace(" △", "");
                listDriver.Columns[ii].Text = listDriver.Columns[ii].Text.Replace(" ▽", "");
            }

            if (listDriver.Sorting == SortOrder.Ascending || listDriver.Sorting == SortOrder.None)
            {
                listDriver.ListViewItemSorter = new Client.MngComn.Common.clsSorting(e.Column, "desc", listDriver.Columns[e.Column].Text);
                listDriver.Columns[e.Column].Text = listDriver.Columns[e.Column].Text + " ▽";
                listDriver.Sorting = SortOrder.Descending;
                mSortOrder = SortOrder.Descending;
            }
            else
            {
                listDriver.ListViewItemSorter = new Client.MngComn.Common.clsSorting(e.Column, "asc", listDriver.Columns[e.Column].Text);
                listDriver.Columns[e.Column].Text = listDriver.Columns[e.Column].Text + " △";
                listDriver.Sorting = SortOrder.Ascending;
                mSortOrder = SortOrder.Ascending;
            }
            listDriver.Sort();
            listDriver.EndUpdate();
        }

        private void listDriver_DoubleClick(object sender, EventArgs e)
        {

        }

        private void listDriver_Click(object sender, EventArgs e)
        {
            
        }

        private void listDriver_MouseUp(object sender, MouseEventArgs e)
        {


        }

        private void listDriver_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {

        }


        /// <summary>
        /// Builds the two context menu entries. The mode argument is not read.
        /// </summary>
        private ToolStripMenuItem[] GetMenuItem(String mode)
        {
            return new ToolStripMenuItem[2] {
                        new ToolStripMenuItem("기사취소내역삭제")
                        ,new ToolStripMenuItem("열복사(클릭후붙여넣기)")
                    };
        }

        private void listDriver_MouseClick(object sender, MouseEventArgs e)
        {
        }

        private void menuClick(object sender, EventArgs e)
        {
        }
        #region 팝업 띄우기
        /// <summary>
        /// Copies fields of row num into the selection fields by subitem index.
        /// </summary>
        private void setDriverInfo(int num)
        {

            mDriverId = listDriver.Items[num].SubItems[5].Text;
            mDriverNum = listDriver.Items[num].SubItems[4].Text;
            mDriverName = listDriver.Items[num].SubItems[4].Text;
            mMemo = listDriver.Items[num].SubItems[8].Text;

        }
        #endregion
        /// <summary>
        /// Export requires rows from a search. The SaveMenuAuth reply is split on '^': the first
        /// field picks the path, the second carries a message or mobile number, and the third a
        /// check value for Auth.
        /// </summary>
        private void btnDown_Click(object sender, EventArgs e)
        {

            if (moListDriver.Count == 0)
            {
                MessageBox.Show("엑셀다운을 할 데이터가 없습니다", "파일다운"); return;
            }

            #region //인증번호보내기.
            DialogResult result;
            // Users whose center id differs from this constant are always asked to confirm SMS
            // verification before the permission call.
            if (mUserInfo.mCenterId != "AAAAAA")
            {

                result = MessageBox.Show("SMS 인증이 필요합니다. 다운받으시겠습니까?", "파일다운", MessageBoxButtons.YesNo);
                if (result == DialogResult.No) return;

            }
            string sAuth = MngComn.MngComn.SaveMenuAuth("0", 453, "3", "C", mSql.ToString(), mUserInfo.mBranchID, mUserInfo.mUserID);

            // For that center, an empty first field downloads at once and "X" shows the second
            // field as a message. Anything else goes on to SMS verification.
            if (mUserInfo.mCenterId == "AAAAAA" && sAuth.Split('^')[0] == "")
                DownDriver(); //인증번호 보내지 않음
            else if (mUserInfo.mCenterId == "AAAAAA" && sAuth.Split('^')[0] == "X")
                MessageBox.Show(sAuth.Split('^')[1], "파일다운");
            else
            {
                if (mUserInfo.mCenterId == "AAAAAA" && sAuth.Split('^')[0] != "")
                {
                    result = MessageBox.Show("SMS 인증이 필요합니다. 다운받으시겠습니까?", "파일다운", MessageBoxButtons.YesNo);
                    if (result == DialogResult.No) return;
                }

                #region //인증
                Auth auth = new Auth();

                // Auth is handed this control so that it calls DownDriver back once the code is
                // verified.
                auth.SaveDriverData_Sales(null, null, null, null, null, null, null, null, null, null, null, this);

                // Auth receives the work sequence, the mobile number and the value it will check
                // the entered code against.
                auth.mWorkSeq = sAuth.Split('^')[0];
                auth.mValidMobileNum = sAuth.Split('^')[1];
                auth.mValidNum = sAuth.Split('^')[2];
                auth.ShowDialog();
                #endregion

            }
            #endregion
        }

        /// <summary>
        /// Proposes a CSV named with the first 10 characters of today's date string under C:\.
        /// After the user confirms, the worker writes the file.
        /// </summary>
        public void DownDriver()
        {
            string initialPath = @"C:\";
            string strFileName = "영업내역_";
            string tSaveFileName = initialPath + strFileName + DateTime.Now.Date.ToString().Substring(0, 10) + ".csv";

            saveFile.Filter = "MS CSV(*.csv)|*.csv|All Files(*.*)|*.*";
            saveFile.InitialDirectory = initialPath;
            saveFile.FileName = tSaveFileName;
            saveFile.Title = "파일 이름을 선택해주세요.";

            if (saveFile.ShowDialog() == DialogResult.OK)
            {
                this.mFile = saveFile.FileName;

                this.thread_mode = this.mFnInfo.mFnDown;
                btnMode(false, Cursors.WaitCursor, Cursors.WaitCursor);
                if (bw_driver.IsBusy != true) bw_driver.RunWorkerAsync();
            }
        }
        public void popDriverCopy()
        {
            // Clipboard.SetText throws on an empty text, so with no cell copied the user is told
            // so instead.
            if (!string.IsNullOrEmpty(mCopyData))
            {
                Clipboard.Clear();
                Clipboard.SetText(mCopyData);
            }
            else
            {
                MessageBox.Show("복사된 열정보가 없습니다", "열복사");
            }
        }

        /// <summary>
        /// Returns null when the list is empty. Otherwise it returns a table holding the 번호 text of
        /// each selected row, which may have no rows at all.
        /// </summary>
        private System.Data.DataTable GetSelectData()
        {
            
            DataTable mDt = null;

            if (listDriver.Items.Count > 0)
            {
                mDt = new DataTable();
                mDt.Columns.Add("listSeq", typeof(System.String));

                for (int ii = 0; ii < listDriver.Items.Count; ii++)
                {
                    if (listDriver.Items[ii].Selected == true)
                    {
                        DataRow dr = mDt.NewRow();
                        dr["listSeq"] = listDriver.Items[ii].SubItems[1].Text;
                        mDt.Rows.Add(dr);
                    }
                }
            }
            return mDt;
        }

        #region 인터페이스 활성화 제어

        /// <summary>
        /// pMode true ends busy mode: the overlay is hidden and searching is enabled again. false
        /// shows the overlay and disables only the search button.
        /// </summary>
        private void btnMode(Boolean pMode, Cursor pCursor, Cursor bCursor)
        {
                     
            if (pMode == true)
            {
                                   
                mIngBar.TimerStop();
                mIngBar.Visible = false;
            }
            else
            {
                mIngBar.TimerStart();
                // Centres a 326 by 91 overlay. At the designer size of 998 by 674 this gives (336,
                // 291).
                mIngBar.Location = new Point((this.Size.Width - 326) / 2, (this.Size.Height - 91) / 2); mIngBar.BringToFront();
                mIngBar.Visible = true;
                
            }

            btnSearch.Enabled = pMode;

            this.Cursor = pCursor;
            listDriver.Cursor = bCursor; 
        }


        #endregion

        #region 폼이 표시되었는지

        /// <summary>
        /// Returns true if any open form has exactly the same runtime type as frm.
        /// </summary>
        private Boolean FormShow(Form frm)
        {
            Boolean pResult = false;
            pResult = false;
            foreach (Form frmOpen in Application.OpenForms)
            {
                if (frmOpen.GetType() == frm.GetType())
                {
                    pResult = true;
                    break;
                }
            }

            return pResult;
        }

        #endregion


        private void listDriver_ColumnWidthChanging(object sender, ColumnWidthChangingEventArgs e)
        {
            // 크기조절 금지
            if (e.ColumnIndex < 1)
            {
                // Only column 0 (rowNum, width 0) is locked, so it cannot be dragged visible.
                // Every other column resizes freely.
                e.NewWidth = listDriver.Columns[e.ColumnIndex].Width;
                e.Cancel = true;
            }
        }
    }
}
