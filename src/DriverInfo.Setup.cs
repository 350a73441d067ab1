/*
 * Sets up the driver-detail form: the caller first stores the login user and driver data objects,
 * and the Load handler binds every lookup combo box before calling SetDriverInfo. SetDriverInfo
 * runs in one of two modes, picked by whether mDriverId is empty (a new registration) or not (an
 * existing driver). In both modes SetBranchDrow then reads the branch's services and flags through
 * one stored procedure. From that result it rebuilds the service check boxes, feeds the
 * per-service panels and resets their defaults. The user info and this form are then handed to the
 * child controls.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Client.Driver.Common;

namespace Client.Driver
{
    public partial class DriverInfo : Form
    {
        #region 변수 및 속성 설정

        /// <summary>
        /// mArea selects the database (GetDbName) and filters the head and branch lists; mCity
        /// filters the virtual bank list in the Load handler.
        /// </summary>
        public string mArea = "";
        public string mCity = "";
        public string mHeadId = "";
        public string mBranchId = "";
        /// <summary>
        /// An empty mDriverId means a new driver is being registered; SetDriverInfo and both combo
        /// handlers branch on this value.
        /// </summary>
        public string mDriverId = "";
        public string mDriverName = "";
        public string mDriverNum = "";
        public string mSimgJoinYN = "";
        public string mSimgIncStatus = "0";
        public string mSimgIncUseYN = "";
        public string eDriverName = "";
        public string eDriverSocialNum1 = "";
        public string eDriverSocialNum2 = "";
        public string eDriverLicense = "";
        public string mSimgDrvId = "";
        /// <summary>
        /// When this is "N" for a new driver, SetDriverInfo ticks the "not used" option of the P
        /// panel and locks its join and status controls.
        /// </summary>
        public string mSimgIncYN = "";
        public string mPcsCode = "";
        public string mSignUpFromMobile = "";

        //삼성화재(운전자취업)
        public string mSimgConJoinYN = "";
        public string mSimgConIncStatus = "0";
        public string mSimgConIncUseYN = "";

        /// <summary>
        /// One instance of each service panel lives for the whole form; SetServiceType adds them to
        /// tabInfo1 or tabInfo4, and SetBranchDrow refills them when the branch changes.
        /// </summary>
        private DriverInfoInsuranceP uDriverInfoInsuranceP = new DriverInfoInsuranceP();
        private DriverInfoInsuranceQ uDriverInfoInsuranceQ = new DriverInfoInsuranceQ();
        private DriverInfoInsuranceG uDriverInfoInsuranceG = new DriverInfoInsuranceG();
        private DriverInfoInsuranceE uDriverInfoInsuranceE = new DriverInfoInsuranceE();
        private DriverInfoInsuranceF uDriverInfoInsuranceF = new DriverInfoInsuranceF();
        private DriverInfoInsurance6 uDriverInfoInsurance6 = new DriverInfoInsurance6();
        private DriverInfoInsurance7 uDriverInfoInsurance7 = new DriverInfoInsurance7();
        private DriverInfoCallfee uDriverInfoCallfee = new DriverInfoCallfee();

        /// <summary>
        /// These boxes are reused on every branch change: SetBranchDrow takes them out of
        /// serviceLists, unticks them, and SetServiceType adds back only those the branch offers.
        /// </summary>
        private CheckBox serviceP = new CheckBox();
        private CheckBox serviceQ = new CheckBox();
        private CheckBox serviceG = new CheckBox();
        private CheckBox serviceE = new CheckBox();
        private CheckBox serviceF = new CheckBox();
        private CheckBox service6 = new CheckBox();
        private CheckBox service7 = new CheckBox();

        /// <summary>
        /// hiddenDataB holds twelve branch flags joined with '|', in the order they are built in
        /// SetBranchDrow; for example, index 6 is realAccountEditYN and index 11 is simgIncYN.
        /// </summary>
        private string hiddenDataB = "";
        private string hiddenDataD = "";
        private string mDriverOpenType = "";
        private string mUpdateDate = "";
        /// <summary>
        /// Set from the branch's consignYN column in SetBranchDrow; SetDriverInfo compares it with
        /// "N" to lock the consignment "not used" option.
        /// </summary>
        private string mConSignYN = ""; 
        

        private string licensePhotoName = "";
        private string licensePhotoServer = "";
        private string mobilePhotoFile = "";
        #endregion


        /// <summary>
        /// The double-buffer and paint styles are set before InitializeComponent so the child
        /// controls are created on a form that already paints without flicker.
        /// </summary>
        public DriverInfo()
        {
            //화면이 보일때 플리커링을 없앤다.
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);

            InitializeComponent();
        }

        /// <summary>
        /// Must be called before the form loads, since the Load handler and SetDriverInfo read the
        /// stored user info straight away.
        /// </summary>
        public void SaveDriverData(Client.Driver.Common.clsInfo.UserInfo pUserInfo, DriverData1 pClass1, DriverData10 pClass10)
        {
            mUserInfo = pUserInfo;
            mDriverData1 = pClass1;
            mDriverData10 = pClass10;
        }

        /// <summary>
        /// Same as SaveDriverData, but stores the call-screen data object in mDriverData4 instead
        /// of mDriverData1.
        /// </summary>
        public void SaveDriverDataCall(Client.Driver.Common.clsInfo.UserInfo pUserInfo, DriverData4 pClass1, DriverData10 pClass10)
        {
            mUserInfo = pUserInfo;
            mDriverData4 = pClass1;
            mDriverData10 = pClass10;
        }

        

        /// <summary>
        /// All lookup combos get their DisplayMember and ValueMember here before SetDriverInfo
        /// runs, so driver values read later can be matched against bound lists; virtualBank is
        /// filtered by mCity, and realBank is requested with "R" and no city.
        /// </summary>
        private void DriverInfo_Load(object sender, System.EventArgs e)
        {
            driverGrade.DataSource = Common.clsDefine.GetGrade();
            driverGrade.DisplayMember = "LName";
            driverGrade.ValueMember = "SName";

            driverGroup.DataSource = Common.clsDefine.GetGroup();
            driverGroup.DisplayMember = "LName";
            driverGroup.ValueMember = "SName";

			loginType.DataSource = Common.clsDefine.GetLoginType();
			loginType.ValueMember = "loginType";
			loginType.DisplayMember = "loginTypeName";
            
            driverWorkType.DataSource = Common.clsDefine.GetDriverWorkType();
            driverWorkType.DisplayMember = "LName";
            driverWorkType.ValueMember = "SName";

            driverPart.DataSource = Common.clsDefine.GetDriverPart();
            driverPart.DisplayMember = "LName";
            driverPart.ValueMember = "SName";

            licenseType.DataSource = Common.clsDefine.GetLicense();
            licenseType.DisplayMember = "LName";
            licenseType.ValueMember = "SName";

            mapType.DataSource = Common.clsDefine.GetDriverMap();
            mapType.DisplayMember = "LName";
            mapType.ValueMember = "SName";

            virtualBank.DataSource = Common.clsComn.GetBankList("", mCity);
            virtualBank.DisplayMember = "name";
            virtualBank.ValueMember = "value";

            realBank.DataSource = Common.clsComn.GetBankList("R", "");
            realBank.DisplayMember = "name";
            realBank.ValueMember = "value";

            SetDriverInfo();
        }

        /// <summary>
        /// 폼소멸 - clear
        /// </summary>
        private void DriverInfo_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            // The form is disposed as soon as it closes, so it cannot be shown again after
            // closing.
            Dispose();
        }

        #region 기사 정보 세팅
        /// <summary>
        /// 기사 정보 입력 설정
        /// </summary>
        public void SetDriverInfo()
        {
            // Only a user of head "H00000" sees the charge-date panel.
            if (mUserInfo.mHeadID == "H00000")
            {
                pnChargeDate.Visible = true;
            }

            // New-driver mode: head and branch fall back to the login user's own. SetHead must run
            // before SetBranch, because SetBranch filters by headId.SelectedValue.
            if (mDriverId == "")
            {
                if (mHeadId == "") mHeadId = mUserInfo.mHeadID;
                if (mBranchId == "") mBranchId = mUserInfo.mBranchID;

                SetHead(mHeadId);
                SetBranch(mBranchId);

                // Buttons that act on a stored driver stay disabled until the driver exists, and
                // only the registration button is shown.
                headName.Visible = false;
                branchName.Visible = false;
                btnCash.Enabled = false;
                btnChange.Enabled = false;
                btnMove.Enabled = false;
                btnDel.Enabled = false;

                btnPhotoReg.Enabled = false;
                btnPhotoView.Enabled = false;
                btnRecord.Enabled = false;

                btnRegs.Visible = true;

                // With mSimgIncYN "N", both the P insurance and its consignment part are forced to
                // "not used" and locked.
                if (mSimgIncYN == "N")
                {
                    uDriverInfoInsuranceP.SimgIncN.Checked = true;
                    uDriverInfoInsuranceP.SimgIncY.Checked = false;
                    uDriverInfoInsuranceP.SimgIncY.Enabled = false;
                    uDriverInfoInsuranceP.SimgJoinYN.Enabled = false;
                    uDriverInfoInsuranceP.SimgStatusType.Enabled = false;
                    uDriverInfoInsuranceP.simgIncStatus.Text = "미사용";

                    uDriverInfoInsuranceP.SimgConIncY.Checked = false;
                    uDriverInfoInsuranceP.SimgConIncY.Enabled = false;
                    uDriverInfoInsuranceP.SimgConJoinYN.Enabled = false;
                    uDriverInfoInsuranceP.SimgConStatusType.Enabled = false;
                    uDriverInfoInsuranceP.SimgConIncStatus.Text = "미사용";
                    if(mConSignYN == "N")
                    {
                        uDriverInfoInsuranceP.SimgConIncN.Checked = false;
                        uDriverInfoInsuranceP.SimgConIncN.Enabled = false;                        
                    }

                }
                //기본적으로 오늘날짜를 입력한다.
                joinDate.Text = DateTime.Now.Date.ToShortDateString();
                // chargeDate gets the same default as joinDate; it is only visible to head
                // "H00000".
                chargeDate.Text = DateTime.Now.Date.ToShortDateString();
            }
            else
            {
                // Existing-driver mode: the title shows name, number and id, and the head and
                // branch combos are hidden, so head and branch cannot be changed here.
                Text = "기사기본정보->기사명:" + mDriverName + ",사번:" + mDriverNum + "(" + mDriverId + ")";

                headId.Visible = false;
                branchId.Visible = false;
                driverSex.Visible = true;

                btnRegs.Visible = false;
            }

            // Branch setup runs before the driver is read, so the SetInfoClear defaults it applies
            // come before whatever GetDriverInfo loads.
            SetBranchDrow(mBranchId);

            if (mDriverId != "") GetDriverInfo(mDriverId);

            // Each child control gets the user info and this form; only uDriverCash also builds
            // its grid at this point.
            uDriverCash.SaveDriverInfo(mUserInfo, this);
            uDriverCash.SetGrid();
            uDriverPenalty.SaveDriverInfo(mUserInfo, this);
            uDriverOutCash.SaveDriverInfo(mUserInfo, this);
            uDriverOpenType.SaveDriverInfo(mUserInfo, this);
            uDriverCall.SaveDriverInfo(mUserInfo, this);
        }
        #endregion

        #region 이벤트 설정
        /// <summary>
        /// 본사 선택시 그룹 조회
        /// </summary>
        private void headId_SelectionChangeCommitted(object sender, System.EventArgs e)
        {
            // The branch list is only reloaded in new-driver mode; for an existing driver the head
            // combo is hidden anyway.
            if (mDriverId == "") SetBranch(headId.SelectedValue.ToString());
        }
        /// <summary>
        /// 그룹 선택시 영역 조회
        /// 지사 상세 정보 설정
        /// </summary>
        private void branchId_SelectionChangeCommitted(object sender, System.EventArgs e)
        {
            // An empty branch value does not rebuild the branch detail, so the previous branch's
            // service boxes and panels stay in place.
            if (mDriverId == "" && branchId.SelectedValue.ToString() != "") SetBranchDrow(branchId.SelectedValue.ToString());
        }
        #endregion

        #region 본사, 그룹 리스트 설정
        /// <summary>
        /// Loads the head list and selects pVal if it is in the list; if no row matches, the combo
        /// keeps the selection it got on binding.
        /// </summary>
        private void SetHead(string pVal)
        {
            DataTable pTable = Client.MngComn.MngComn.GetBranchList("H", "1", mArea, "", "", mUserInfo.mBranchID, mUserInfo.mUserID);

            headId.DisplayMember = "name";
            headId.ValueMember = "value";

            // DisplayMember and ValueMember are set before DataSource, so the first binding
            // already uses the "name" and "value" columns.
            headId.DataSource = pTable;

            if (pVal != "")
            {
                DataRow[] pRows = pTable.Select("value = '" + pVal + "'");
                if (pRows != null)
                {
                    // The row is found by value, but the combo is selected by its display name
                    // through FindStringExact, so the name must appear exactly as listed.
                    if (pRows.Length > 0) headId.SelectedIndex = headId.FindStringExact(pRows[0]["name"].ToString());
                }
            }
        }

        /// <summary>
        /// Branch list for the currently selected head; headId must already be bound, since its
        /// SelectedValue is read here.
        /// </summary>
        private void SetBranch(string pVal)
        {
            DataTable pTable = Client.MngComn.MngComn.GetBranchList("B", "1", mArea, "", headId.SelectedValue.ToString(), mUserInfo.mBranchID, mUserInfo.mUserID);

            branchId.DisplayMember = "name";
            branchId.ValueMember = "value";
            branchId.DataSource = pTable;
            
            if (pVal != "")
            {
                DataRow[] pRows = pTable.Select("value = '" + pVal + "'");
                if (pRows != null)
                {
                    if (pRows.Length > 0) branchId.SelectedIndex = branchId.FindStringExact(pRows[0]["name"].ToString());
                }
            }
        }
        #endregion

        #region 선택지사 상세 정보
        /// <summary>
        /// 지사 상세 정보 설정
        /// </summary>	
        private void SetBranchDrow(string pBranchId)
        {
            // Procedure parameters are passed as one string of "name,type,value|" entries.
            StringBuilder sbSQL = new StringBuilder("");
            sbSQL.AppendFormat("branchId,string,{0}|", pBranchId);
            sbSQL.AppendFormat("mode,string,{0}|", "A");
            sbSQL.AppendFormat("userHeadId,string,{0}|", mUserInfo.mHeadID);
            sbSQL.AppendFormat("userId,string,{0}|", mUserInfo.mUserID);
            sbSQL.AppendFormat("onseYN,string,{0}|", "N");
            CS_Driver_Biz BizComn = new CS_Driver_Biz();
            // The returned set is read by position: table 0 is the branch's service list (CD, NM),
            // table 1 the branch flags, tables 2–8 paired with 9–15 per panel, and table 16 for
            // uDriverInfoMulti.
            DataSet pDSck = BizComn.Driver_NTx_DataSet("sp_drv_getDriverBranch", Client.Driver.Common.clsComn.GetDbName(mArea), sbSQL.ToString(), 82, mUserInfo.mBranchID, mUserInfo.mUserID);
            
            //기사보험 서비스
            int sNum = 76;
            // Boxes are placed left to right from x = 76; after a 10001 box the next starts 79 px
            // further, after any other 66 px. Example: rows 10001, 10003, 10005 give x = 76, 155,
            // 221.
            int addNum = 0;
            // The boxes of the branch shown before leave the row, unticked, before this branch's
            // are placed.
            foreach (CheckBox chkBox in new CheckBox[] { serviceP, serviceQ, serviceG, serviceE, serviceF, service6, service7 })
            {
                // The boxes are removed and unticked first, so a box offered by the previous
                // branch but not this one disappears.
                serviceLists.Controls.Remove(chkBox);
                chkBox.Checked = false;
            }
            //서브 오픈타입 Checkbox(p 구분)
            if (pDSck.Tables[0].Rows.Count == 1)
            {
                // A single service hides the box row; the box is still created, at x = 76, so its
                // panel is attached.
                DataRow pRow = pDSck.Tables[0].Rows[0];
                serviceLists.Visible = false;
                // The last argument sets the box width as count × 13 px, so 6 gives 78 px and 3
                // gives 39 px; an unknown code reuses serviceP's box at width 5 and adds no panel.
                if (pRow["CD"].ToString() == "10001") SetServiceType(serviceP, pRow["CD"].ToString(), pRow["NM"].ToString(), sNum, 6);
                else if (pRow["CD"].ToString() == "10002") SetServiceType(serviceQ, pRow["CD"].ToString(), pRow["NM"].ToString(), sNum, 3);
                else if (pRow["CD"].ToString() == "10003") SetServiceType(serviceG, pRow["CD"].ToString(), pRow["NM"].ToString(), sNum, 4);
                else if (pRow["CD"].ToString() == "10004") SetServiceType(serviceE, pRow["CD"].ToString(), pRow["NM"].ToString(), sNum, 5);
                else if (pRow["CD"].ToString() == "10005") SetServiceType(serviceF, pRow["CD"].ToString(), pRow["NM"].ToString(), sNum, 5);
                else if (pRow["CD"].ToString() == "10006") SetServiceType(service6, pRow["CD"].ToString(), pRow["NM"].ToString(), sNum, 5);
                else if (pRow["CD"].ToString() == "10007") SetServiceType(service7, pRow["CD"].ToString(), pRow["NM"].ToString(), sNum, 5);
                else SetServiceType(serviceP, pRow["CD"].ToString(), pRow["NM"].ToString(), sNum, 5);
            }
            else
            {
                serviceLists.Visible = true;
                foreach (DataRow pRow in pDSck.Tables[0].Rows)
                {
                    if (pRow["CD"].ToString() == "10001") SetServiceType(serviceP, pRow["CD"].ToString(), pRow["NM"].ToString(), sNum + addNum, 6);
                    else if (pRow["CD"].ToString() == "10002") SetServiceType(serviceQ, pRow["CD"].ToString(), pRow["NM"].ToString(), sNum + addNum, 3);
                    else if (pRow["CD"].ToString() == "10003") SetServiceType(serviceG, pRow["CD"].ToString(), pRow["NM"].ToString(), sNum + addNum, 4);
                    else if (pRow["CD"].ToString() == "10004") SetServiceType(serviceE, pRow["CD"].ToString(), pRow["NM"].ToString(), sNum + addNum, 5);
                    else if (pRow["CD"].ToString() == "10005") SetServiceType(serviceF, pRow["CD"].ToString(), pRow["NM"].ToString(), sNum + addNum, 5);
                    else if (pRow["CD"].ToString() == "10006") SetServiceType(service6, pRow["CD"].ToString(), pRow["NM"].ToString(), sNum + addNum, 5);
                    else if (pRow["CD"].ToString() == "10007") SetServiceType(service7, pRow["CD"].ToString(), pRow["NM"].ToString(), sNum + addNum, 5);
                    else SetServiceType(serviceP, pRow["CD"].ToString(), pRow["NM"].ToString(), sNum + addNum, 5);

                    if (pRow["CD"].ToString() == "10001") addNum += 79;
                    else addNum += 66;
                }
            }

            // Each panel gets its own pair of tables, offset by seven.
            uDriverInfoCallfee.SetItem(pDSck.Tables[2], pDSck.Tables[9]);
            uDriverInfoInsuranceQ.SetItem(pDSck.Tables[3], pDSck.Tables[10]);
            uDriverInfoInsuranceG.SetItem(pDSck.Tables[4], pDSck.Tables[11]);
            uDriverInfoInsuranceE.SetItem(pDSck.Tables[5], pDSck.Tables[12]);
            uDriverInfoInsuranceF.SetItem(pDSck.Tables[6], pDSck.Tables[13]);
            uDriverInfoInsurance6.SetItem(pDSck.Tables[7], pDSck.Tables[14]);
            uDriverInfoInsurance7.SetItem(pDSck.Tables[8], pDSck.Tables[15]);
            uDriverInfoMulti.SetItem(pDSck.Tables[16]);

            //기타 오픈타입 default
            foreach (DataRow pRow in pDSck.Tables[1].Rows)
            {
                hiddenDataB = pRow["callCntLimitYN"].ToString() + '|' +
                    pRow["drMaxAllocYN"].ToString() + '|' +
                    pRow["shuttleUseYN"].ToString() + '|' +
                    pRow["shuttleFlag"].ToString() + '|' +
                    pRow["pickupUseYN"].ToString() + '|' +
                    pRow["multiOrderYN"].ToString() + '|' +
                    pRow["realAccountEditYN"].ToString() + '|' +
                    pRow["consignYN"].ToString() + '|' +
                    pRow["adverFeeYN"].ToString() + '|' +
                    pRow["cardiunsYN"].ToString() + '|' +
                    pRow["kiccCardYN"].ToString() + '|' +
                    pRow["simgIncYN"].ToString();
				// Index 6 (realAccountEditYN) decides whether all four real-account fields can be
				// edited.
				realBank.Enabled = hiddenDataB.Split('|')[6] == "Y";
				realAccount.Enabled = hiddenDataB.Split('|')[6] == "Y";
				realAccountName.Enabled = hiddenDataB.Split('|')[6] == "Y";
				realBankYN.Enabled = hiddenDataB.Split('|')[6] == "Y";
				// Indexes 8, 9 and 10 show or hide the ad-fee, card-insurance and card-reader
				// options.
				adverFeeYN.Visible = hiddenDataB.Split('|')[8] == "Y";
                cardiunsYN.Visible = hiddenDataB.Split('|')[9] == "Y";
                cardReaderYN.Visible = hiddenDataB.Split('|')[10] == "Y";
                uDriverInfoAlloc.SetInfoClear(pRow["callCntLimitYN"].ToString(),
                                              pRow["drMaxAllocYN"].ToString(),
                                              pRow["shuttleUseYN"].ToString(),
                                              pRow["shuttleFlag"].ToString(),
                                              pRow["pickupUseYN"].ToString());
                uDriverInfoMulti.SetInfoClear(pRow["multiOrderYN"].ToString());
                mConSignYN = pRow["consignYN"].ToString();
            }
            // P insurance gets simgIncYN (index 11), its consignment part also gets consignYN, and
            // the call-fee panel gets pickupUseYN (index 4).
            uDriverInfoInsuranceP.SetInfoClear(hiddenDataB.Split('|')[11]);
            uDriverInfoInsuranceP.SetConInfoClear(mConSignYN, hiddenDataB.Split('|')[11]);
            uDriverInfoCallfee.SetInfoClear(hiddenDataB.Split('|')[4]);
            uDriverInfoInsuranceQ.SetInfoClear();
            uDriverInfoInsuranceG.SetInfoClear();
            uDriverInfoInsuranceE.SetInfoClear();
            uDriverInfoInsuranceF.SetInfoClear();
            uDriverInfoInsurance6.SetInfoClear();
            uDriverInfoInsurance7.SetInfoClear();
            // The service combo lists the same rows as the boxes, and its first item's panel is
            // brought to the front.
            service.DataSource = pDSck.Tables[0];
            service.DisplayMember = "NM";
            service.ValueMember = "CD";
            SetViewServiceType(service.SelectedValue.ToString());
        }
        /// <summary>
        /// CheckBox형태로 생성시키는 함수
        /// </summary>
        private void SetServiceType(CheckBox chkBox, string pCD, string pName, int num, int cnt)
        {
            // Every box sits at y = 5 with a height of 16; only its x and width vary.
            chkBox.Location = new System.Drawing.Point(num, 5);
            chkBox.Size = new System.Drawing.Size(cnt * 13, 16);
            chkBox.ForeColor = System.Drawing.SystemColors.ControlText;
            // The box takes the service code as its Name, so the code can be read back from the
            // control.
            chkBox.Name = pCD;
            chkBox.Text = pName;
            serviceLists.Controls.Add(chkBox);            
            
            // Service 10001 is ticked by default and is the only one that also adds the call-fee
            // panel, on tabInfo4.
            if (pCD == "10001")
            {
                chkBox.Checked = true;
                tabInfo1.Controls.Add(uDriverInfoInsuranceP);
                tabInfo4.Controls.Add(uDriverInfoCallfee);
            }                
            else if (pCD == "10002") tabInfo1.Controls.Add(uDriverInfoInsuranceQ);
            else if (pCD == "10003") tabInfo1.Controls.Add(uDriverInfoInsuranceG);
            else if (pCD == "10004") tabInfo1.Controls.Add(uDriverInfoInsuranceE);
            else if (pCD == "10005") tabInfo1.Controls.Add(uDriverInfoInsuranceF);
            else if (pCD == "10006") tabInfo1.Controls.Add(uDriverInfoInsurance6);
            else if (pCD == "10007") tabInfo1.Controls.Add(uDriverInfoInsurance7);
        }
        /// <summary>
        /// 기사보험사 별로 보여 주는 화면을 다른 경우 처리
        /// </summary>
        private void SetViewServiceType(string pCD)
        {
            // All service panels share tabInfo1, so bringing one to the front is what switches the
            // visible one; an unknown code leaves the current panel in front.
            if (pCD == "10001") uDriverInfoInsuranceP.BringToFront();
            else if (pCD == "10002") uDriverInfoInsuranceQ.BringToFront();
            else if (pCD == "10003") uDriverInfoInsuranceG.BringToFront();
            else if (pCD == "10004") uDriverInfoInsuranceE.BringToFront();
            else if (pCD == "10005") uDriverInfoInsuranceF.BringToFront();
            else if (pCD == "10006") uDriverInfoInsurance6.BringToFront();
            else if (pCD == "10007") uDriverInfoInsurance7.BringToFront();
        }
        #endregion

        /// <summary>
        /// 기사보험사 CheckBox 선택에 따른 해당보험사 정보 보여지도록 처리
        /// </summary>
        private void service_SelectionChangeCommitted(object sender, System.EventArgs e)
        {
            SetViewServiceType(service.SelectedValue.ToString());
        }

        /// <summary>
        /// 비고텍스트 박스의 텍스트 넘칠시 tip 표시
        /// </summary>
        private void memo_MouseHover(object sender, System.EventArgs e)
        {
            // The text is measured in the memo's own font on a Graphics object made from its
            // handle, which is released right after measuring.
            Graphics graphics = Graphics.FromHwnd(memo.Handle);
            SizeF Txtsize = graphics.MeasureString(memo.Text, memo.Font);
            graphics.Dispose();

            // The tip appears only when the measured text is taller than the memo's client area.
            if (Txtsize.Height > memo.ClientSize.Height)
            {
                pnTip.Visible = true;
                // The tip is sized to the measured text plus 3 px and placed at a fixed spot
                // beside the memo.
                pnTip.Size = new Size(Convert.ToInt32(Txtsize.Width) + 3, Convert.ToInt32(Txtsize.Height) + 3); //컨트롤 사이즈 변경
                pnTip.Location = new Point(349, 302);
                tipData.Text = memo.Text;
            }
        }
        /// <summary>
        /// 비고텍스트 박스의 텍스트 넘칠시 tip 숨김
        /// </summary>
        private void memo_MouseLeave(object sender, System.EventArgs e)
        {
            // pnTip is shared by memo and etc, so leaving either box hides it.
            pnTip.Visible = false;
        }
        /// <summary>
        /// 지점텍스트 박스의 텍스트 넘칠시 tip 표시
        /// </summary>
        private void etc_MouseHover(object sender, System.EventArgs e)
        {
            // Same measure-and-show logic as memo_MouseHover, applied to etc.
            Graphics graphics = Graphics.FromHwnd(etc.Handle);
            SizeF Txtsize = graphics.MeasureString(etc.Text, etc.Font);
            graphics.Dispose();

            if (Txtsize.Height > etc.ClientSize.Height)
            {
                pnTip.Visible = true;
                pnTip.Size = new Size(Convert.ToInt32(Txtsize.Width) + 3, Convert.ToInt32(Txtsize.Height) + 3); //컨트롤 사이즈 변경
                // The tip for etc appears 34 px lower than the one for memo.
                pnTip.Location = new Point(349, 336);
                tipData.Text = etc.Text;
            }
        }
        /// <summary>
        /// 지점텍스트 박스의 텍스트 넘칠시 tip 숨김
        /// </summary>
        private void etc_MouseLeave(object sender, System.EventArgs e)
        {
            // Hides the same shared tip panel.
            pnTip.Visible = false;
        }
    }
}
