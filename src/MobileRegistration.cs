/*
 * Lists mobile driver sign-up applications for an area, city, head and branch picked in cascading
 * combos, and registers selected applications whose insurance status is 가입성공. The host calls
 * SaveDriverMain and then DisplayLoad before anything else. A search copies the control values
 * into m-prefixed fields and runs the stored procedure on a BackgroundWorker, which collects
 * ListViewItems in moListDriver. The completed handler moves those items into listDriver and
 * clones them into the hidden listVirtual. Clicking rows copies hidden subitems into fields or a
 * DataTable; RegisterDriver turns that table into one '^' and '@' delimited message, saves it, and
 * then searches again.
 */
using System;
using System.Collections;
using System.Text;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using System.ComponentModel;
using System.Threading;
using Client.Driver;
using Client.MngComn;

namespace Client.Driver
{
    public partial class MobileRegistration : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// 초기화
        /// </summary>
        public MobileRegistration()
        {
            //컨트롤러에 버퍼링에 대한 스타일을 true시킨다.
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            //컨트롤이 자신의 WmPaint를 키운다?
            this.SetStyle(ControlStyles.UserPaint, true);
            //WmPaint안에 내가 원하는 그림을 그린다
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            // OptimizedDoubleBuffer only takes effect together with UserPaint and
            // AllPaintingInWmPaint, so all three are set; the designer also sets DoubleBuffered on
            // this control.
            InitializeComponent();

            //컬럼위치변경 리피딩 밀리는현상에 문제를 해결한 이벤트 연계
            listDriver.ColumnWidthChanging += new ColumnWidthChangingEventHandler(listDriver_ColumnWidthChanging);
        }

        /// <summary>
        /// 사용자정보, 기사관리, 부모폼 설정
        /// </summary>
        public void SaveDriverMain(Client.Driver.Common.clsInfo.UserInfo pUserInfo, DriverMain pClass, Form pParentForm)
        {
            // Call this before DisplayLoad or any search. SetSearchArea, the worker and
            // RegisterDriver all dereference mUserInfo for the branch, user, union and system
            // flag. mParentForm becomes the owner of the detail popup.
            mUserInfo = pUserInfo;
            mDriverMain = pClass;
            mParentForm = pParentForm;
        }

        /// <summary>
        /// 초기설정
        /// </summary>
        /// <param name="pShareInfo"></param>
        public void DisplayLoad(Client.Driver.Common.clsInfo.ShareInfo pShareInfo)
        {
            //공유정보
            mShareInfo = pShareInfo;

            //검색조건 SET------------------------------------------------------------------------------------------

            //백그라운드 처리
            bw_driver = new BackgroundWorker();
            // This one worker is reused for every search. SelectDriverReload checks IsBusy on it,
            // so DisplayLoad must have run before the first search.
            bw_driver.WorkerSupportsCancellation = true;
            bw_driver.DoWork += new DoWorkEventHandler(bw_SA_DoWork);
            bw_driver.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bw_SA_RunWorkerCompleted);
            bw_driver.WorkerReportsProgress = true;

            //날짜
            searchStartDay1.Text = DateTime.Now.Date.AddMonths(-1).ToShortDateString();
            // AddMonths clamps the day, so on a 31st the start date becomes the last day of the
            // shorter previous month. The pickers stay disabled until searchChk1 is ticked, and
            // SearchDriver sends the dates only then.
            searchEndDay1.Text = DateTime.Now.Date.ToShortDateString();
            searchFlag1.DataSource = Client.Driver.Common.clsDefine.GetDay("신청일", "W");
            searchFlag1.DisplayMember = "LName";
            searchFlag1.ValueMember = "SName";
            //리스트뷰
            this.Controls.Add(mIngBar);
            // listVirtual is a hidden ListView that stores rows for restoring the list. The
            // completed handler fills it with clones of listDriver, and FindItem and SelectItem
            // read from it.
            this.Controls.Add(listVirtual);
            listVirtual.Sorting = SortOrder.None;

            //각각 기본값 설정을 위한 변수
            mIngBar.Visible = false;
            listVirtual.Visible = false;

            //검색기준-권역,지역,본사,지사
            if (mShareInfo != null)
            {
                // Saved share info takes precedence over the user's own branch. The four calls
                // must run from area down to branch: each Set method reads its parent combo's
                // SelectedValue to fetch its list, and rebuilds its children before the next call
                // picks the saved value.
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

            //검색조건 SET------------------------------------------------------------------------------------------
            insuranseType.DisplayMember = "name";
            insuranseType.ValueMember = "value";
            // SelectedIndex 0 requires the code list to have at least one row. SearchDriver later
            // calls SelectedValue.ToString() on this combo.
            insuranseType.DataSource = Client.Driver.Common.clsComn.GetCodeList("290");
            insuranseType.SelectedIndex = 0;

            signUpStatus.DisplayMember = "name";
            signUpStatus.ValueMember = "value";
            // The same code list feeds both status filters. The worker sends the first combo as
            // signUpStatus and the second as signUpConStatus.
            signUpStatus.DataSource = Client.Driver.Common.clsComn.GetCodeList("289");
            signUpStatus.SelectedIndex = 0;

            signUpConStatus.DisplayMember = "name";
            signUpConStatus.ValueMember = "value";
            signUpConStatus.DataSource = Client.Driver.Common.clsComn.GetCodeList("289");
            signUpConStatus.SelectedIndex = 0;

            // Registration stays off until a left click selects rows that pass the insurance
            // status rule in listDriver_MouseClick. Every new search turns it off again.
            btnDriver.Enabled = false;
        }

        /// <summary>
        /// 검색 바인딩
        /// </summary>
        /// <param name="pShareInfo"></param>
        public void BindSearch(Client.Driver.Common.clsInfo.ShareInfo pShareInfo)
        {
            //공유정보
            mShareInfo = pShareInfo;

            //검색기준-권역,지역,본사,지사
            SetSearchArea(mShareInfo.mArea);
            // pShareInfo must not be null here. The combos are rebuilt in the same top-down order
            // as DisplayLoad, but the list is neither cleared nor searched again.
            SetSearchCity(mShareInfo.mCity);
            SetSearchHead(mShareInfo.mHeadID);
            SetSearchBranch(mShareInfo.mBranchID);
        }

        /// <summary>
        /// 백그라운드 처리 영역
        /// </summary>
        private void bw_SA_DoWork(object sender, DoWorkEventArgs e)
        {
            // The worker reads only the m-prefixed criteria fields that SearchDriver copied on the
            // UI thread, never the controls, because controls must not be touched from this
            // thread.
            if (thread_mode == mFnInfo.mFnSearch)//검색
            {
                //검색기준
                if ((mSearchArea == "") && (mSearchCity == "") && (mSearchHead == "") && (mSearchBranch == "")) return;//선택되지 않을시

                // When all four area levels are empty, the method returns before this point with
                // moListDriver empty, so the completed handler shows an empty list without a
                // server call. Each parameter is written as name,string,value followed by '|'; an
                // empty criterion still goes out, e.g. searchName,string,|.
                sPara = new StringBuilder("");
                sPara.AppendFormat("areaCode,string,{0}|", mSearchArea);
                sPara.AppendFormat("cityCode,string,{0}|", mSearchCity);
                sPara.AppendFormat("headId,string,{0}|", mSearchHead);
                sPara.AppendFormat("branchId,string,{0}|", mSearchBranch);

                // userBranchId and unionId come from the signed-in user, not from the criteria, so
                // mUserInfo must be set before the worker runs.
                sPara.AppendFormat("userBranchId,string,{0}|", mUserInfo.mBranchID);
                sPara.AppendFormat("unionId,string,{0}|", mUserInfo.mUnionID);
                sPara.AppendFormat("searchName,string,{0}|", mSearchName);
                sPara.AppendFormat("searchPcsNum,string,{0}|", mSearchPcsNum);
                sPara.AppendFormat("searchDateS1,string,{0}|", mSearchFlag1SDate);
                sPara.AppendFormat("searchDateE1,string,{0}|", mSearchFlag1EDate);
                sPara.AppendFormat("insuranseType,string,{0}|", mInsuranseType);
                sPara.AppendFormat("signUpStatus,string,{0}|", mSignUpStatus);
                sPara.AppendFormat("signUpConStatus,string,{0}|", mSignUpConStatus);
                

                try
                {
                    // Only Tables[0] is read. A DataSet without tables throws here, and the
                    // rethrow below delivers that exception to the completed handler as e.Error.
                    DataSet myDataSet = new Client.Driver.CS_Driver_Biz { Timeout = -1 }.Driver_NTx_DataSet("sp_drv_selectMobileReg", "INT_MAIN", sPara.ToString(), 438, mUserInfo.mBranchID, mUserInfo.mUserID);
                    if (myDataSet.Tables[0] != null && myDataSet.Tables[0].Rows.Count > 0)
                    {
                        ListViewItem item;
                        foreach (DataRow dr in myDataSet.Tables[0].Rows)
                        {
                            // Rows whose driverName is blank after trimming are dropped, so the
                            // list can hold fewer items than the rows returned.
                            if (dr["driverName"].ToString().Trim().Length > 0)
                            {
                                // Each item holds its text plus 18 subitems, 19 in all, but only
                                // the first 11 have column headers. Subitems 11 to 18 (driverPart,
                                // photo and license file server and name, branchID, signUpSeq,
                                // branchName) stay hidden. setDriverInfo and GetSelectData read
                                // them back by index, so this order must not change.
                                item = new ListViewItem(dr["rowNum"].ToString(), 0);
                                item.SubItems.Add(dr["insertDate"].ToString());
                                item.SubItems.Add(dr["insuranseType"].ToString());
                                item.SubItems.Add(dr["signUpStatus"].ToString());
                                item.SubItems.Add(dr["signUpConStatus"].ToString());
                                item.SubItems.Add(dr["driverName"].ToString());
                                item.SubItems.Add(dr["socialNo"].ToString());
                                item.SubItems.Add(dr["pcsNum"].ToString());
                                item.SubItems.Add(dr["licenseType"].ToString());
                                item.SubItems.Add(dr["licenseNum"].ToString());
                                item.SubItems.Add(dr["driverAbility"].ToString());
                                item.SubItems.Add(dr["driverPart"].ToString());
                                item.SubItems.Add(dr["photoFileServerID"].ToString());
                                item.SubItems.Add(dr["photoFileName"].ToString());
                                item.SubItems.Add(dr["licenseFileServerID"].ToString());
                                item.SubItems.Add(dr["licenseFileName"].ToString());
                                item.SubItems.Add(dr["branchID"].ToString());
                                item.SubItems.Add(dr["signUpSeq"].ToString());
                                item.SubItems.Add(dr["branchName"].ToString());
                        
                                // Items are collected off-screen. They reach listDriver only in
                                // the completed handler, which runs on the UI thread.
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
        }

        /// <summary>
        /// 백그라운드 처리 끝남
        /// </summary>
        private void bw_SA_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            //끝났을 때 처리-1
            if (e.Cancelled)
            {
                info.Text = "Canceled!";
            }
            else if (e.Error != null)
            {
                // On error, the status label gets the message and a box shows the full exception.
                // The rebuild below is skipped, so the previous rows stay on screen.
                info.Text = "Error:" + e.Error.Message;
                MessageBox.Show(e.Error.ToString(), "기사신청내역");
            }

            // The list is rebuilt from the worker's result on every search that did not fail, and
            // the last column sort order is re-applied.
            if (thread_mode == mFnInfo.mFnSearch && e.Error == null)//조회
            {
                //리스트뷰에 보여주기

                listDriver.BeginUpdate();//--------------------------------
                // Clear, AddRange and Sort run inside one BeginUpdate/EndUpdate pair, so the list
                // repaints once. Sorting comes from mSortOrder, so a direction chosen by a column
                // click survives the reload with the sorter that click left in place.
                listDriver.Items.Clear();
                listDriver.Items.AddRange(moListDriver.ToArray());
                listDriver.Sorting = mSortOrder;
                listDriver.Sort();
                listDriver.EndUpdate();//-----------------------------------

                //검색어가 없으면 기본상태로 보여줌
                if (searchName.Text.Length == 0 && searchPcsNum.Text.Length == 0)
                {
                    // Fresh clones are needed because a ListViewItem can belong to only one
                    // ListView. When either search box has text, the previous snapshot is kept, so
                    // listVirtual holds the last result fetched with both boxes empty.
                    listVirtual.Items.Clear();
                    foreach (ListViewItem item in listDriver.Items)
                    {
                        ListViewItem clone = item.Clone() as ListViewItem;
                        listVirtual.Items.Add(clone);
                    }
                }
                //화면처리
                UpdateSendCnt();
            }

            // The idle state is restored before any queued reload. The reload goes through
            // SearchDriver, so it checks permission again and reads the criteria from the
            // controls, not the ones used for the search that just finished.
            btnMode(true, Cursors.Default, Cursors.Hand);
            if (mReload) { mReload = false; SearchDriver(); }
        }

        /// <summary>
        /// 정보처리
        /// </summary>
        private void UpdateSendCnt()
        {
            // Example: 12345 rows with 3 selected gives 총 12,345 명, 선택된 인원 3 명. The #,##0 pattern
            // inserts the current culture's group separator.
            int total = listDriver.Items.Count;
            int count = listDriver.SelectedItems.Count;

            if (total > 0)
                info.Text = "총 " + string.Format("{0:#,##0}", total) + " 명, 선택된 인원 " + string.Format("{0:#,##0}", count) + " 명";
            else
                info.Text = "총 0명, 검색 결과 없음";
        }

        /// <summary>
        /// 화면크기에 따른 컨트롤별 크기 지정
        /// </summary>
        public void GetSize(int x, int y)
        {
            // Layout is done by hand. For x 1200 and y 800, the list becomes 1192 by 680, the
            // select-all box moves to (1040, 100) and the register button to (1120, 94), which
            // keeps both at the right edge above the list.
            this.Size = new System.Drawing.Size(x, y);
            listDriver.Size = new System.Drawing.Size(x - 8, y - 120);
            chkAll.Location = new System.Drawing.Point(x - 160, 100);
            btnDriver.Location = new System.Drawing.Point(x - 80, 94);
        }

        #region "검색조건"

        /// <summary>
        /// 검색조건-권역 변경
        /// </summary>
        private void searchArea_SelectionChangeCommitted(object sender, EventArgs e)
        {
            //검색조건-지역
            SetSearchCity("");
            // Only a change at the top level clears results. After the city list is rebuilt (which
            // cascades to head and branch), the list, listVirtual and the counter are reset; city
            // and head changes only rebuild their children.
            listDriver.Items.Clear();
            listVirtual.Items.Clear();
            info.Text = "총 0명, 검색 결과 없음";
        
        }

        /// <summary>
        /// 검색조건-지역 변경
        /// </summary>
        private void searchCity_SelectionChangeCommitted(object sender, EventArgs e)
        {
            //검색조건-본사
            SetSearchHead("");
        }

        /// <summary>
        /// 검색조건-본사 변경
        /// </summary>
        private void searchHead_SelectionChangeCommitted(object sender, EventArgs e)
        {
            //검색조건-지사
            SetSearchBranch("");
        }

        /// <summary>
        /// 검색조건-권역 바인딩
        /// </summary>
        private void SetSearchArea(string pVal)
        {
            //권역
            DataTable myDataTable = MngComn.MngComn.GetBranchList("A", "0", "", "", "", mUserInfo.mBranchID, mUserInfo.mUserID);
            // DisplayMember and ValueMember are set before DataSource, so the combo binds once
            // with the right columns. The three methods below repeat this pattern with one more
            // parent code each. searchArea starts disabled in the designer and is enabled at the
            // end only when mUserInfo.mSys is "Y"; this method never disables it.
            searchArea.DisplayMember = "name";
            searchArea.ValueMember = "value";
            searchArea.DataSource = myDataTable;

            //검색기준
            if (pVal != "")
            {
                // The stored code is matched to its row, and then the combo is set by that exact
                // display name.
                DataRow[] dRow = myDataTable.Select("value = '" + pVal + "'");
                // The saved code is found by DataTable.Select on the value column, and the combo
                // is then positioned by that row's exact display name. If the code is not in the
                // list, the combo keeps the row that binding selected.
                if (dRow != null)
                {
                    if (dRow.Length > 0)
                        searchArea.SelectedIndex = searchArea.FindStringExact(dRow[0]["name"].ToString());
                }
            }

            //총괄인 경우 권역 선택 가능
            if (mUserInfo.mSys == "Y")
                searchArea.Enabled = true;
        }

        /// <summary>
        /// 검색조건-지역 바인딩
        /// </summary>
        private void SetSearchCity(string pVal)
        {
            //지역
            DataTable myDataTable = MngComn.MngComn.GetBranchList("C", "0", searchArea.SelectedValue.ToString(), "", "", mUserInfo.mBranchID, mUserInfo.mUserID);
            // The area code comes from searchArea.SelectedValue, so searchArea must already hold a
            // selection. With an empty area list, SelectedValue is null and ToString throws.
            searchCity.DisplayMember = "name";
            searchCity.ValueMember = "value";
            searchCity.DataSource = myDataTable;

            //검색기준
            if (pVal != "")
            {
                // This is the same lookup as in SetSearchArea. Afterwards, head and branch are
                // rebuilt for the new city, so a caller that wants a saved head must call
                // SetSearchHead after this.
                DataRow[] dRow = myDataTable.Select("value = '" + pVal + "'");
                if (dRow != null)
                {
                    if (dRow.Length > 0)
                        searchCity.SelectedIndex = searchCity.FindStringExact(dRow[0]["name"].ToString());
                }
            }

            //하위청 초기화
            SetSearchHead("");
        }

        /// <summary>
        /// 검색조건-본사 바인딩
        /// </summary>
        private void SetSearchHead(string pVal)
        {
            // Heads are fetched for the selected area and city, so both parent combos must hold a
            // selection.
            DataTable myDataTable = MngComn.MngComn.GetBranchList("H", "0", searchArea.SelectedValue.ToString(), searchCity.SelectedValue.ToString(), "", mUserInfo.mBranchID, mUserInfo.mUserID);
            searchHead.DisplayMember = "name";
            searchHead.ValueMember = "value";
            searchHead.DataSource = myDataTable;

            if (pVal != "")
            {
                DataRow[] dRow = myDataTable.Select("value = '" + pVal + "'");
                if (dRow != null)
                {
                    if (dRow.Length > 0)
                        searchHead.SelectedIndex = searchHead.FindStringExact(dRow[0]["name"].ToString());
                }
            }

            //하위청 초기화
            SetSearchBranch("");
        }

        /// <summary>
        /// 검색조건-지사 바인딩
        /// </summary>
        private void SetSearchBranch(string pVal)
        {
            // Branches are filtered by all three parent codes. This is the last level and starts
            // no further rebinding.
            DataTable myDataTable = MngComn.MngComn.GetBranchList("B", "0", searchArea.SelectedValue.ToString(), searchCity.SelectedValue.ToString(), searchHead.SelectedValue.ToString(), mUserInfo.mBranchID, mUserInfo.mUserID);
            searchBranch.DisplayMember = "name";
            searchBranch.ValueMember = "value";
            searchBranch.DataSource = myDataTable;

            if (pVal != "")
            {
                DataRow[] dRow = myDataTable.Select("value = '" + pVal + "'");
                if (dRow != null)
                {
                    if (dRow.Length > 0)
                        searchBranch.SelectedIndex = searchBranch.FindStringExact(dRow[0]["name"].ToString());
                }
            }
        }

        #endregion

        /// <summary>
        /// 일자 개별 선택 기능
        /// </summary>
        private void searchChk1_Click(object sender, System.EventArgs e)
        {
            // The tick box enables the date basis and both pickers together. SearchDriver sends
            // the dates only while it is checked; otherwise the date parameters go out as empty
            // strings.
            bool isChecked = searchChk1.Checked;
            searchFlag1.Enabled = isChecked;
            searchStartDay1.Enabled = isChecked;
            searchEndDay1.Enabled = isChecked;
        }

        /// <summary>
        /// 검색어 필터
        /// </summary>
        private int FindItem(int startIndex)
        {
            // result starts as "-" and is reset to it after every item, so only a row that matched
            // in the current pass is copied. With an empty name box nothing matches, and the
            // method returns 0.
            string result = "-";
            msListDriver.Clear();
            ListViewItem lwi = new ListViewItem();
            string searchText = searchName.Text.Trim();
            int idColumn = listDriver.Columns["driverId"].DisplayIndex;//기사ID
            int nameColumn = listDriver.Columns["기사명"].DisplayIndex;//기사명
            int numColumn = listDriver.Columns["사번"].DisplayIndex;//사번

            // Scanning starts at startIndex in listVirtual and runs to its end. Matches are cloned
            // so the same row can sit in listVirtual and listDriver at once, and each clone is
            // also kept in msListDriver for SelectItem.
            for (int i = startIndex; i < listVirtual.Items.Count; i ++)
            {
                lwi = listVirtual.Items[i];

                if (searchText.Trim().Length > 0)//기사명검색
                {
                    // GetConfig(0) is read again for every row. Any value other than "N" lets the
                    // number column match on a substring, while "N" requires equality; e.g. text
                    // "12" matches "3124" only when the option is not "N". The name column always
                    // matches on a substring, and the ID column on equality with the upper-cased
                    // text.
                    string strOption = Client.Driver.Common.clsComn.GetConfig(0);
                    if (strOption != "N")
                    {
                        if (lwi.SubItems[nameColumn].Text.Contains(searchText) || lwi.SubItems[numColumn].Text.Contains(searchText) || lwi.SubItems[idColumn].Text.Equals(searchText.ToUpper())) result = "Y"; else result = "N";
                    }
                    else
                    {
                        if (lwi.SubItems[nameColumn].Text.Contains(searchText) || lwi.SubItems[numColumn].Text.Equals(searchText) || lwi.SubItems[idColumn].Text.Equals(searchText.ToUpper())) result = "Y"; else result = "N";
                    }
                }

                //조건 체크
                if (result == "Y")
                {
                    ListViewItem clone = lwi.Clone() as ListViewItem; listDriver.Items.Add(clone); msListDriver.Add(clone);//필터시 백그라운드에 임시보관
                }
                else
                {
                    lwi = null;
                }

                //조건 초기화
                result = "-";
            }
            // The count is the number of clones in msListDriver, which is cleared at the start of
            // each call. It is not the item count of listDriver, which this method adds to but
            // does not clear.
            return msListDriver.Count;
        }

        /// <summary>
        /// 검색어 필터-초기화처리
        /// </summary>
        private void SelectItem(bool mode)
        {
            listDriver.BeginUpdate();    //----시작-------------
            listDriver.Items.Clear();
            // With mode false and both search boxes empty, every row is restored from listVirtual.
            // Otherwise listDriver shows only msListDriver, the matches gathered by the last
            // FindItem.
            if ((searchName.Text.Length == 0) && (searchPcsNum.Text.Length == 0) && mode == false)
            {
                foreach (ListViewItem item in listVirtual.Items)//검색어가 없으면 전체 초기화
                {
                    ListViewItem clone = item.Clone() as ListViewItem;
                    listDriver.Items.Add(clone);
                }
            }
            else
                listDriver.Items.AddRange(msListDriver.ToArray());

            listDriver.EndUpdate();     //----끝-------------
            // The counter is refreshed after EndUpdate, so it reads the final item count.
            UpdateSendCnt();

        }

        /// <summary>
        /// 기간별 리스트 버튼 1
        /// </summary>
        private void lbDate1_Click(object sender, System.EventArgs e)
        {
            // The first date set's controls are passed in; ShowDateConfig works on whichever check
            // box, pickers and combo it is given.
            ShowDateConfig(searchChk1, searchStartDay1, searchEndDay1, searchFlag1);
        }

        /// <summary>
        /// 검색기간리스트
        /// </summary>
        /// <param name="pCheck">체크여부</param>
        /// <param name="pStartDay">시작일</param>
        /// <param name="pEndDay">종료일</param>
        /// <param name="pFlag">일자기준</param>
        private void ShowDateConfig(CheckBox pCheck, DateTimePicker pStartDay, DateTimePicker pEndDay, ComboBox pFlag)
        {
            // A new menu is built on every click. Each item's handler splits the "start|end"
            // string from GetDateConfig and ticks the check box and enables the pickers, so the
            // chosen range is actually sent on the next search.
            string sResult = "|";
            ContextMenuStrip cms1 = new ContextMenuStrip();
            cms1.ShowImageMargin = false;
            ToolStripMenuItem today = new ToolStripMenuItem();
            ToolStripMenuItem yesterday = new ToolStripMenuItem();
            ToolStripMenuItem week = new ToolStripMenuItem();
            ToolStripMenuItem month = new ToolStripMenuItem();
            ToolStripMenuItem thisMonth = new ToolStripMenuItem();

            // The five items call GetDateConfig with 0 to 4 in menu order. Both halves are
            // assigned to the pickers' Text, so they must be in a form DateTimePicker can parse.
            today.Text = "오늘"; today.Click += delegate(object send, EventArgs ex)
            {
                sResult = Client.Driver.Common.clsComn.GetDateConfig(0);
                pCheck.Checked = true; pStartDay.Enabled = true; pEndDay.Enabled = true; pFlag.Enabled = true;
                pStartDay.Text = sResult.Split('|')[0]; pEndDay.Text = sResult.Split('|')[1];
            };
            yesterday.Text = "어제"; yesterday.Click += delegate(object send, EventArgs ex)
            {
                sResult = Client.Driver.Common.clsComn.GetDateConfig(1);
                pCheck.Checked = true; pStartDay.Enabled = true; pEndDay.Enabled = true; pFlag.Enabled = true;
                pStartDay.Text = sResult.Split('|')[0]; pEndDay.Text = sResult.Split('|')[1];
            };
            week.Text = "일주일전"; week.Click += delegate(object send, EventArgs ex)
            {
                sResult = Client.Driver.Common.clsComn.GetDateConfig(2);
                pCheck.Checked = true; pStartDay.Enabled = true; pEndDay.Enabled = true; pFlag.Enabled = true;
                pStartDay.Text = sResult.Split('|')[0]; pEndDay.Text = sResult.Split('|')[1];
            };
            month.Text = "한달전"; month.Click += delegate(object send, EventArgs ex)
            {
                sResult = Client.Driver.Common.clsComn.GetDateConfig(3);
                pCheck.Checked = true; pStartDay.Enabled = true; pEndDay.Enabled = true; pFlag.Enabled = true;
                pStartDay.Text = sResult.Split('|')[0]; pEndDay.Text = sResult.Split('|')[1];
            };
            thisMonth.Text = "1일~말일"; thisMonth.Click += delegate(object send, EventArgs ex)
            {
                sResult = Client.Driver.Common.clsComn.GetDateConfig(4);
                pCheck.Checked = true; pStartDay.Enabled = true; pEndDay.Enabled = true; pFlag.Enabled = true;
                pStartDay.Text = sResult.Split('|')[0]; pEndDay.Text = sResult.Split('|')[1];
            };

            cms1.Items.Add(today);
            cms1.Items.Add(yesterday);
            cms1.Items.Add(week);
            cms1.Items.Add(month);
            cms1.Items.Add(thisMonth);
            // The menu opens at the mouse position. Choosing a range starts no search; the user
            // still presses the search button.
            cms1.Show(Control.MousePosition);
        }
        #region 리스트조회및 이벤트

        /// <summary>
        /// 조회
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // The button goes through SearchDriver, which checks permission and copies the
            // criteria; calling SelectDriverReload directly skips both.
            SearchDriver();
        }

        /// <summary>
        /// 조회
        /// </summary>
        private void SearchDriver()
        {
            // A non-empty string from CheckAuthMenu is the refusal text shown to the user, and it
            // stops the search before any state changes. An empty string means the action is
            // allowed.
            string chkAuth = MngComn.MngComn.CheckAuthMenu("454", "2", mUserInfo.mBranchID, mUserInfo.mUserID);  //버튼사용권한체크
            if (chkAuth != "")
            {
                MessageBox.Show(chkAuth, "기사신청내역");
                return;
            }
            //검색기준
            mSearchArea = searchArea.SelectedValue.ToString();
            // All four levels are copied from the combos' values, along with the trimmed name and
            // number text. The worker sees only these copies, so changing a control after this
            // point does not affect the running search.
            mSearchCity = searchCity.SelectedValue.ToString();
            mSearchHead = searchHead.SelectedValue.ToString();
            mSearchBranch = searchBranch.SelectedValue.ToString();
            mSearchName = searchName.Text.Trim();
            mSearchPcsNum = searchPcsNum.Text.Trim();
            // The date fields are cleared first and filled below only when searchChk1 is ticked,
            // so an unticked search sends empty searchDateS1 and searchDateE1.
            mSearchFlag1SDate = "";
            mSearchFlag1EDate = "";
            // These three fields are also written by setDriverInfo from a clicked row. Reloading
            // them here means the worker gets the combo choices, not the last row's values.
            mInsuranseType = insuranseType.SelectedValue.ToString();
            mSignUpStatus = signUpStatus.SelectedValue.ToString();
            mSignUpConStatus = signUpConStatus.SelectedValue.ToString();

            // mSearchOption is reduced to "N" or "Y"; the worker's parameter list does not include
            // it.
            mSearchOption = Client.Driver.Common.clsComn.GetConfig(0) == "N" ? "N" : "Y";//조회 작업시 설정값이 없으면 옵션값을 불러와 아래 쿼리문에서 조건처리한다.

            //검색조건
            if (searchChk1.Checked == true)
            {
                // The picker Text is sent as displayed, in the control's short date format.
                mSearchFlag1SDate = searchStartDay1.Text;
                mSearchFlag1EDate = searchEndDay1.Text;
            }

            SelectDriverReload();
        }

        /// <summary>
        /// 조회
        /// </summary>
        public void SelectDriverReload()
        {
            // While the worker is busy it owns moListDriver, so this search (a registration's
            // refresh) is made again once the running one has completed.
            if (bw_driver.IsBusy) { mReload = true; return; }

            // A request made while the worker is busy is only remembered in mReload, and the
            // completed handler replays it through SearchDriver. Several requests during one
            // search collapse into a single replay.
            thread_mode = mFnInfo.mFnSearch;
            // moListDriver is cleared only here, before the worker starts, because the worker
            // appends to it and the completed handler reads it.
            moListDriver.Clear();
            // The wait state disables the search button and shows the progress bar until the
            // completed handler calls btnMode(true).
            btnMode(false, Cursors.WaitCursor, Cursors.WaitCursor);

            if (!bw_driver.IsBusy)
            {
                bw_driver.RunWorkerAsync();
            }

            // The rebuilt list has no selection, so registration is switched off until rows are
            // picked again.
            btnDriver.Enabled = false;
        }


        /// <summary>
        /// 리스트 전체 체크
        /// </summary>
        private void chkAll_Click(object sender, EventArgs e)
        {
            // An empty list skips everything, although the click has already toggled chkAll
            // itself.
            if (listDriver.Items.Count != 0)
            {
                for (int i = 0; i < listDriver.Items.Count; i++)
                {
                    // Setting Selected on each item raises the selection events for every row, so
                    // the counter and mSelItem follow along.
                    listDriver.Items[i].Selected = chkAll.Checked;
                }
                listDriver.Focus();
                // mDataTable is rebuilt from the rows now selected; unchecking leaves a table with
                // no rows. The loop below can only switch btnDriver off, so select-all never
                // enables registration by itself.
                mDataTable = GetSelectData();

                foreach (DataRow dr in mDataTable.Rows)
                {
                    // A 모두신청 row blocks registration only when neither status is 가입성공. 건별대리 needs
                    // signUpStatus to be 가입성공, and 건별탁송 needs signUpConStatus to be 가입성공. Example:
                    // 모두신청 with signUpStatus 가입성공 and any other signUpConStatus passes.
                    if (dr["insuranseType"].ToString().Equals("모두신청"))
                    {
                        if ((!dr["signUpStatus"].ToString().Equals("가입성공")) && (!dr["signUpConStatus"].ToString().Equals("가입성공"))) btnDriver.Enabled = false;
                    }
                    if (dr["insuranseType"].ToString().Equals("건별대리"))
                    {
                        if (!dr["signUpStatus"].ToString().Equals("가입성공")) btnDriver.Enabled = false;
                    }
                    if (dr["insuranseType"].ToString().Equals("건별탁송"))
                    {
                        if (!dr["signUpConStatus"].ToString().Equals("가입성공")) btnDriver.Enabled = false;
                    }
                }
            }
        }

        /// <summary>
        /// 리스트 선택시 카운팅
        /// </summary>
        private void listDriver_SelectedIndexChanged(object sender, EventArgs e)
        {
           // This fires for every row whose selection changes, so select-all over many rows
           // recounts once per row.
           UpdateSendCnt();
        }

        /// <summary>
        /// 리스트내 컬럼클릭시 정렬
        /// </summary>
        private void listDriver_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            listDriver.BeginUpdate();

            //다른 컬럼 정렬표시 초기화
            for (int i = 0; i < listDriver.Columns.Count; i++)
            {
                // Both markers are stripped from every header first. That way only the clicked
                // column shows one, and clsSorting receives the plain header text.
                listDriver.Columns[i].Text = listDriver.Columns[i].Text.Replace(" △", "");
                listDriver.Columns[i].Text = listDriver.Columns[i].Text.Replace(" ▽", "");
            }

            //컬럼별 정렬처리
            if (listDriver.Sorting == SortOrder.Ascending || listDriver.Sorting == SortOrder.None)
            {
                // The direction toggles on the list's overall Sorting, not per column. The first
                // click anywhere sorts descending, and clicking column B right after sorting A
                // descending sorts B ascending.
                listDriver.ListViewItemSorter = new Client.MngComn.Common.clsSorting(e.Column, "desc", listDriver.Columns[e.Column].Text);
                listDriver.Columns[e.Column].Text = listDriver.Columns[e.Column].Text + " ▽";
                listDriver.Sorting = SortOrder.Descending;
                // mSortOrder is kept so the completed handler re-applies this direction, with the
                // sorter set here, after every reload.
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

        /// <summary>
        /// 리스트를 열었을 때
        /// </summary>
        private void listDriver_DoubleClick(object sender, EventArgs e)
        {
            if (listDriver.SelectedItems.Count > 0)
            {
                // When several rows are selected, only the first selected index is used. Its
                // subitems, hidden ones included, fill the m-fields that are copied into the
                // popup.
                setDriverInfo(listDriver.SelectedIndices[0]);
                popMobileDriverInfo("");
            }
        }

        private void popMobileDriverInfo(string pDriverId)//리스트 상세보기를 눌렀을 때
        {
            // FormShow compares only types, so the instance passed to it is never shown. A new
            // popup is created only when no MobileDriverInfo is open; otherwise popInfo is
            // refilled in place.
            if (!FormShow(new Client.Driver.MobileDriverInfo())) popInfo = new Client.Driver.MobileDriverInfo();

            // Owner is set to mParentForm, so the popup stays above that form and closes with it.
            popInfo.SaveDriverData(mUserInfo, this);
            popInfo.Owner = mParentForm;
            //검색을 위한 변수
            popInfo.mPhotoFile = mPhotoFile;
            popInfo.mPhotoFileServer = mPhotoFileServer;
            popInfo.mLicenseFile = mLicenseFile;
            popInfo.mLicenseFileServer = mLicenseFileServer;
            popInfo.mDriverPart = mDriverPart;
            popInfo.mPcsNum = mPcsNum;
            popInfo.mBranchId = mBranchId;
            popInfo.mBranchName = mBranchName;
            popInfo.mDriverName = mDriverName;
            popInfo.mSocialNum = mSocialNum;
            popInfo.mLicenseNum = mLicenseNum;
            popInfo.mLicenseType = mLicenseType;
            popInfo.mSignUpSeq = mSignUpSeq;
            // At this point mSignUpStatus, mSignUpConStatus and mInsuranseType hold the clicked
            // row's values set by setDriverInfo, while mSearchArea is still the area of the last
            // search.
            popInfo.mSignUpStatus = mSignUpStatus;
            popInfo.mSignUpConStatus = mSignUpConStatus;
            popInfo.mUserInfo = mUserInfo;
            popInfo.mSearchArea = mSearchArea;
            popInfo.mInsuranseType = mInsuranseType;
            // The popup receives the same DataTable object, so rows that RegisterDriver later
            // rewrites in it change there too.
            popInfo.mDataTable = mDataTable;

            // Nothing is shown between the two FormShow calls, so both see the same state: a new
            // popup is shown, or an already open one is activated.
            if (!FormShow(new Client.Driver.MobileDriverInfo())) popInfo.Show();
            else
            { popInfo.Activate(); }
        }

        /// <summary>
        /// 리스트 클릭시
        /// </summary>
        private void listDriver_Click(object sender, EventArgs e)
        {
            // A plain click records the first selected row. With zero items, SelectedIndices.Count
            // equals Items.Count (both 0), so chkAll becomes checked.
            if (listDriver.SelectedItems.Count > 0)
                setDriverInfo(listDriver.SelectedIndices[0]);

            if (listDriver.SelectedIndices.Count == listDriver.Items.Count)
                chkAll.Checked = true;
            else
                chkAll.Checked = false;
        }

        /// <summary>
        /// 리스트-마우스 UP 시 열 데이터 셋팅
        /// </summary>
        private void listDriver_MouseUp(object sender, MouseEventArgs e)
        {
            if (mSelItem != null)
            {
                // mSelItem is the last item whose selection changed, which can be an item just
                // deselected. GetSubItemAt returns a cell only when the pointer lies on that
                // item's row; otherwise mCopyData keeps its old text.
                ListViewItem.ListViewSubItem SelSubItem = mSelItem.GetSubItemAt(e.X, e.Y);

                if (SelSubItem != null)
                {
                    try
                    {
                        mCopyData = SelSubItem.Text;
                    }
                    catch (Exception ex)
                    {
                    } 
                }
            }
        }

        /// <summary>
        /// 리스트-Select 상태에 따른 변화에 이벤트
        /// 현재 선택한 리스트 열정보 담기
        /// </summary>
        private void listDriver_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            // e.Item is reported for both selecting and deselecting, so this holds the last item
            // touched, not necessarily a selected one.
            mSelItem = e.Item;//현재 선택한 리스트 정보 담기
        }

        /// <summary>
        /// 우측 버튼 클릭시  ToolStripMenuItem 항목값  리턴.. 
        /// </summary>
        /// <param name="mode"></param>
        /// <returns></returns>
        private ToolStripMenuItem[] GetMenuItem(string mode)
        {
            // Both modes get the same two items. Their order fixes the indices stored in mHash, 0
            // for registration and 1 for column copy, which menuClick relies on.
            return new ToolStripMenuItem[] { new ToolStripMenuItem("기사등록"), new ToolStripMenuItem("열복사(클릭후붙여넣기)") };
        }

        private void listDriver_MouseClick(object sender, MouseEventArgs e)
        {
            // A right click needs a selection and opens a menu at the cursor. A left click with a
            // selection rebuilds mDataTable and decides whether the register button is enabled.
            if (listDriver.SelectedIndices.Count > 0 && e.Button == MouseButtons.Right)
            {
                if (listDriver.SelectedItems.Count > 0)
                    setDriverInfo(listDriver.SelectedIndices[0]);

                ContextMenuStrip popMenu = new ContextMenuStrip();
                mContextMode = "ONE";
                // mContextMode is ONE for a single selected row and ALL for several.
                if (listDriver.SelectedIndices.Count > 1) mContextMode = "ALL";

                ToolStripMenuItem[] itemList = GetMenuItem(mContextMode);

                //  오른쪽 버튼 클릭해서 나타나는  메뉴수만큼 루프 돈다...
                mHash.Clear();

                for (int i = 0; i < itemList.Length; i++)
                {
                    itemList[i].Text = itemList[i].ToString();
                    try
                    {
                        // mHash maps each new menu item object to its index string. It is cleared
                        // before filling, so menuClick looks up only the items of the menu just
                        // opened.
                        mHash.Add(itemList[i], i.ToString());//배열에 왼쪽 버튼으로 클릭할 수  ToolStripMenuItem객체 Add() 시키기! 
                    }
                    catch (Exception ex)
                    {
                    }
                    itemList[i].Click += new EventHandler(menuClick);//왼쪽 버튼 클릭 이벤트 연계.. 이벤트 핸들러 처리.. 델리게이트 논리적으로 이해..
                    popMenu.Items.Add(itemList[i]);
                }
                popMenu.Show(Control.MousePosition);//마우스포지션에 띄우기
            }
    
            else if (listDriver.SelectedIndices.Count > 0 && e.Button == MouseButtons.Left)
            {

                mDataTable = GetSelectData(); //선택하는 부분이 있으면 등록이 가능함
                // The button is enabled first, then any selected row that fails the approval rule
                // turns it off again. Example: of two selected rows, one 건별탁송 row whose
                // signUpConStatus is not 가입성공 leaves the button disabled.
                btnDriver.Enabled = true;
                foreach (DataRow dr in mDataTable.Rows)
                {
                    if (dr["insuranseType"].ToString().Equals("모두신청"))
                    {
                        if ((!dr["signUpStatus"].ToString().Equals("가입성공")) && (!dr["signUpConStatus"].ToString().Equals("가입성공"))) btnDriver.Enabled = false;
                    }
                    if (dr["insuranseType"].ToString().Equals("건별대리"))
                    {
                        if (!dr["signUpStatus"].ToString().Equals("가입성공")) btnDriver.Enabled = false;
                    }
                    if (dr["insuranseType"].ToString().Equals("건별탁송"))
                    {
                        if (!dr["signUpConStatus"].ToString().Equals("가입성공")) btnDriver.Enabled = false;
                    }
                }
            }
        }

        /// <summary>
        /// 우측 버튼 이벤트 
        /// </summary>
        /// <param name="send"></param>
        /// <param name="e"></param>
        private void menuClick(object send, EventArgs e)
        {
            // The sender is matched by reference against the keys in mHash. For an item not in the
            // current map, nIdx stays -1 and neither action runs.
            IDictionaryEnumerator den = mHash.GetEnumerator(); //객체의 키와 밸류값을 쌍으로 관리하는 객체
            int nIdx = -1;
            while (den.MoveNext())
            {
                if (den.Key == send)
                {
                    nIdx = Convert.ToInt16(den.Value); break;
                }
            }
            if (nIdx == 0)//기사신청
            {
                // This uses the same approval rule as the left-click check, but the first failing
                // row shows a message and aborts. So no row is registered while any selected row
                // fails.
                mDataTable = GetSelectData(); //선택하는 부분이 있으면 등록이 가능함
                foreach (DataRow dr in mDataTable.Rows)
                {
                    if (dr["insuranseType"].ToString().Equals("모두신청"))
                    {
                        if ((!dr["signUpStatus"].ToString().Equals("가입성공")) && (!dr["signUpConStatus"].ToString().Equals("가입성공")))
                        {
                            MessageBox.Show("보험승인된 기사만 등록가능 합니다.");
                            return;
                        }
                    }
                    if (dr["insuranseType"].ToString().Equals("건별대리"))
                    {
                        if (!dr["signUpStatus"].ToString().Equals("가입성공"))
                        {
                            MessageBox.Show("보험승인된 기사만 등록가능 합니다.");
                            return;
                        }
                    }
                    if (dr["insuranseType"].ToString().Equals("건별탁송"))
                    {
                        if (!dr["signUpConStatus"].ToString().Equals("가입성공"))
                        {
                            MessageBox.Show("보험승인된 기사만 등록가능 합니다.");
                            return;
                        }
                    }
                }

                // RegisterDriver uses the mDataTable just rebuilt above from the current
                // selection.
                RegisterDriver();
            }
            else if (nIdx == 1)//클립보드에 복사한 글을 불러와서 붙여넣기 해줌 
                popDriverCopy();
        }

        /// <summary>
        /// 등록데이터 셋팅
        /// </summary>
        private void setDriverInfo(int num)
        {

            // These indexes follow the subitem order built by the worker: 2 type, 3 and 4 the two
            // statuses, 5 name, 6 social number, 7 pcsNum, 8 and 9 license type and number, 11 to
            // 18 the hidden fields. Index 10, driverAbility, is not stored.
            mSignUpStatus = listDriver.Items[num].SubItems[3].Text;
            mSignUpConStatus = listDriver.Items[num].SubItems[4].Text;
            mDriverName = listDriver.Items[num].SubItems[5].Text;
            mSocialNum = listDriver.Items[num].SubItems[6].Text;
            mPcsNum = listDriver.Items[num].SubItems[7].Text;
            mLicenseType = listDriver.Items[num].SubItems[8].Text;
            mLicenseNum = listDriver.Items[num].SubItems[9].Text;
            mDriverPart = listDriver.Items[num].SubItems[11].Text;
            mPhotoFileServer = listDriver.Items[num].SubItems[12].Text;
            mPhotoFile = listDriver.Items[num].SubItems[13].Text;
            mLicenseFileServer = listDriver.Items[num].SubItems[14].Text;
            mLicenseFile = listDriver.Items[num].SubItems[15].Text;
            mBranchId = listDriver.Items[num].SubItems[16].Text;
            mSignUpSeq = listDriver.Items[num].SubItems[17].Text;
            mBranchName = listDriver.Items[num].SubItems[18].Text;
            mInsuranseType = listDriver.Items[num].SubItems[2].Text;
        }

        /// <summary>
        /// 열 복사하여 붙여넣기
        /// </summary>
        public void popDriverCopy()
        {
            if (!string.IsNullOrEmpty(mCopyData))
            {
                // Clipboard.SetText throws on an empty string, which the IsNullOrEmpty test
                // prevents. mCopyData comes from the last MouseUp over a cell and persists across
                // rows and searches.
                Clipboard.Clear();
                Clipboard.SetText(mCopyData);
            }
            else
            {
                MessageBox.Show("복사된 열정보가 없습니다", "열복사");
            }
        }
        #endregion

        #region 기타

        /// <summary>
        /// 각 명령버튼 제어
        /// </summary>
        private void btnMode(bool pMode, Cursor pCursor, Cursor bCursor)
        {
            if (pMode)
            {
                //모래시계 타이머 정지
                mIngBar.TimerStop();
                mIngBar.Visible = false;
            }
            else
            {
                //모래시계 타이머 시작
                mIngBar.TimerStart();
                // Example: for the designer size 998 by 674, this gives ((998 - 326) / 2, (674 -
                // 91) / 2) = (336, 291).
                mIngBar.Location = new Point((this.Size.Width - 326) / 2, (this.Size.Height - 91) / 2);
                mIngBar.BringToFront();
                mIngBar.Visible = true;
            }
            // pMode true is the idle state. The search button is enabled, and the control and list
            // cursors take the given values, e.g. Default and Hand after a search.
            btnSearch.Enabled = pMode;
            this.Cursor = pCursor;
            listDriver.Cursor = bCursor;
        }

        /// <summary>
        /// 폼유무
        /// </summary>
        private bool FormShow(System.Windows.Forms.Form frm)
        {
            bool Form_Result = false;

            Form_Result = false;//기본
            // Matching is by exact runtime type over Application.OpenForms. The argument is used
            // only for GetType, so callers pass a throwaway instance.
            foreach (System.Windows.Forms.Form f in Application.OpenForms)
            {
                if (f.GetType() == frm.GetType())
                {
                    Form_Result = true;
                    break;
                }
            }
            return Form_Result;
        }

        /// <summary>
        /// 리스트가 깜빡거리는 문제 해결을 위해 반드시 리스트에 연결해서 해결을 한다
        /// </summary>
        private void listDriver_ColumnWidthChanging(object sender, ColumnWidthChangingEventArgs e)
        {
            if (e.ColumnIndex < 0)
            {
                e.NewWidth = listDriver.Columns[e.ColumnIndex].Width;
                e.Cancel = true;
            }
        }
        #endregion

        #region  엑셀버튼 관련 소스 GetSelectData()
        /// <summary>
        /// 선택된 영역 데이터 셋팅
        /// </summary>
        private DataTable GetSelectData()
        {
            DataTable dTable = null;

            // Returns null when the list has no items, and a table with all columns but no rows
            // when items exist but none is selected.
            if (listDriver.Items.Count > 0)
            {
                dTable = new DataTable();
                // Table columns are not in subitem order: driverPart is table column 8 here but
                // subitem 11, and licenseType and licenseNum shift to 9 and 10. RegisterDriver
                // reads this table by position, so this column order, not the ListView's, shapes
                // its message.
                dTable.Columns.Add("rowNum", typeof(string));
                dTable.Columns.Add("insertDate", typeof(string));
                dTable.Columns.Add("insuranseType", typeof(string));
                dTable.Columns.Add("signUpStatus", typeof(string));
                dTable.Columns.Add("signUpConStatus", typeof(string));
                dTable.Columns.Add("driverName", typeof(string));
                dTable.Columns.Add("socialNo", typeof(string));
                dTable.Columns.Add("pcsNum", typeof(string));
                dTable.Columns.Add("driverPart", typeof(string));
                dTable.Columns.Add("licenseType", typeof(string));
                dTable.Columns.Add("licenseNum", typeof(string));
                dTable.Columns.Add("driverAbility", typeof(string));
                dTable.Columns.Add("photoFileServerID", typeof(string));
                dTable.Columns.Add("photoFileName", typeof(string));
                dTable.Columns.Add("licenseFileServerID", typeof(string));
                dTable.Columns.Add("licenseFileName", typeof(string));
                dTable.Columns.Add("branchID", typeof(string));
                dTable.Columns.Add("signUpSeq", typeof(string));
                dTable.Columns.Add("branchName", typeof(string));
                for (int i = 0; i < listDriver.Items.Count; i++)
                {
                    if (listDriver.Items[i].Selected)
                    {
                        DataRow dr = dTable.NewRow();
                        // Values are read by subitem index and stored by column name, so each
                        // field lands under its own name whatever the column order above.
                        dr["rowNum"] = listDriver.Items[i].SubItems[0].Text;
                        dr["insertDate"] = listDriver.Items[i].SubItems[1].Text;
                        dr["insuranseType"] = listDriver.Items[i].SubItems[2].Text;
                        dr["signUpStatus"] = listDriver.Items[i].SubItems[3].Text;
                        dr["signUpConStatus"] = listDriver.Items[i].SubItems[4].Text;
                        dr["driverName"] = listDriver.Items[i].SubItems[5].Text;
                        dr["socialNo"] = listDriver.Items[i].SubItems[6].Text;
                        dr["pcsNum"] = listDriver.Items[i].SubItems[7].Text;
                        dr["licenseType"] = listDriver.Items[i].SubItems[8].Text; 
                        dr["licenseNum"] = listDriver.Items[i].SubItems[9].Text;
                        dr["driverAbility"] = listDriver.Items[i].SubItems[10].Text;
                        dr["driverPart"] = listDriver.Items[i].SubItems[11].Text;
                        dr["photoFileServerID"] = listDriver.Items[i].SubItems[12].Text;
                        dr["photoFileName"] = listDriver.Items[i].SubItems[13].Text;
                        dr["licenseFileServerID"] = listDriver.Items[i].SubItems[14].Text;
                        dr["licenseFileName"] = listDriver.Items[i].SubItems[15].Text;
                        dr["branchID"] = listDriver.Items[i].SubItems[16].Text;
                        dr["signUpSeq"] = listDriver.Items[i].SubItems[17].Text;
                        dr["branchName"] = listDriver.Items[i].SubItems[18].Text;
                        dTable.Rows.Add(dr);
                    }
                }
            }
            return dTable;
        }
        #endregion

        /// <summary>
        /// 기사등록
        /// </summary>
        private void btnDriver_Click(object sender, EventArgs e)
        {
            // The button's enabled state, set by the last left click or select-all, is the only
            // approval check on this path; the context menu path checks again in menuClick.
            RegisterDriver();
        }
        /// <summary>
        /// 기사등록
        /// </summary>
        private void RegisterDriver()
        {
            // Registration has its own permission check, separate from the search check. A refusal
            // returns before anything is sent and before the closing re-search.
            string chkAuth = MngComn.MngComn.CheckAuthMenu("454", "73", mUserInfo.mBranchID, mUserInfo.mUserID);  //버튼 사용권한체크
            if (chkAuth != "")
            {
                MessageBox.Show(chkAuth, "기사신청내역");
                return;
            }


            StringBuilder sMessage = null;
            sMessage = new StringBuilder("");

            // Each selected row becomes one record ending in '@', with its fields each followed by
            // '^'. An empty table leaves sMessage empty, so no confirmation appears and the method
            // goes straight to the re-search at the end.
            for (int i = 0; i < mDataTable.Rows.Count; i++)
            {
                //등록 쿼리를 보고 가공한다 모두신청은 건별로 봐서 들어옴
                //Result값에 모두신청이라고 표기가 될 것 건별로 바꿔야함
                if (mDataTable.Rows[i][2].ToString().Equals("모두신청"))
                {
                    // A 모두신청 row with exactly one approved status is rewritten in mDataTable
                    // itself: approved signUpStatus only gives 건별대리, approved signUpConStatus only
                    // gives 건별탁송. With both approved, it stays 모두신청.
                    if (mDataTable.Rows[i][3].ToString().Equals("가입성공") && !mDataTable.Rows[i][4].Equals("가입성공"))
                    {
                        mDataTable.Rows[i][2] = "건별대리";
                    }
                    if (!mDataTable.Rows[i][3].Equals("가입성공") && mDataTable.Rows[i][4].Equals("가입성공"))
                    {
                        mDataTable.Rows[i][2] = "건별탁송";
                    }
                }

                // insuranseType^driverName^socialNo^pcsNum^driverPart^licenseType^licenseNum^photoSvrId^photoName^licenseSvrId^licenseName^branchID^signUpSeq^
                sMessage.AppendFormat("{0}@", mDataTable.Rows[i][2].ToString() + '^' + mDataTable.Rows[i][5].ToString() + '^' + mDataTable.Rows[i][6].ToString() + '^' + mDataTable.Rows[i][7].ToString() + '^' + mDataTable.Rows[i][8].ToString() + '^' + mDataTable.Rows[i][9].ToString() + '^' + mDataTable.Rows[i][10].ToString() + '^' + mDataTable.Rows[i][12].ToString() + '^' + mDataTable.Rows[i][13].ToString() + '^' + mDataTable.Rows[i][14].ToString() + '^' + mDataTable.Rows[i][15].ToString() + '^' + mDataTable.Rows[i][16].ToString() + '^' + mDataTable.Rows[i][17].ToString() + '^');
            }
            if (sMessage.ToString() != "")
            {
                // Declining the confirmation skips the save but still falls through to
                // SearchDriver at the end.
                DialogResult result = MessageBox.Show("등록 하시겠습니까?", "기사관리", MessageBoxButtons.YesNo);
                if (result == DialogResult.Yes)
                {
                    sPara = new StringBuilder("");
                    // areaCode is the area of the last search; each row's own branch ID travels
                    // inside the data value.
                    sPara.AppendFormat("areaCode,string,{0}|", mSearchArea);
                    sPara.AppendFormat("data,string,{0}|", sMessage.ToString());
                    sPara.AppendFormat("userId,string,{0}|", mUserInfo.mUserID);

                    // The whole batch goes in one call, with the full message passed as a single
                    // parameter value.
                    DataSet myDataSet = new CS_Driver_Biz { Timeout = -1 }.Driver_Tx_DataSet("sp_drv_saveMobileDriver", "INT_Main", sPara.ToString(), 89, mUserInfo.mBranchID, mUserInfo.mUserID);

                    //통신에러
                    if (myDataSet.Tables[0] != null && myDataSet.Tables[0].Rows.Count > 0)
                    {
                        // Any returned row is treated as a message to show. Column 13 of the first
                        // row is displayed and the method returns without searching again, so the
                        // list keeps showing its state from before the save.
                        foreach (DataRow dr in myDataSet.Tables[0].Rows)
                        {
                            MessageBox.Show(dr[13].ToString());
                            return;
                        }
                    }
                    // The success message is reached only when the first result table is null or
                    // empty, and a fresh search follows.
                    MessageBox.Show("기사등록 되었습니다.", "사진등록");
                                      
                }

            }

            // The re-search runs after a success, a declined confirmation or an empty selection.
            // Through SelectDriverReload it also switches the register button off.
            SearchDriver();
        }
    }
}
