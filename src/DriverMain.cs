/*
 * Builds and owns the driver-management tabs. InitMng creates seven driver-list tabs from
 * DriverDataBase subclasses plus a registration tab and a sales tab, giving each the user info and
 * then the share info; BindSearch later pushes the share info to all nine. InitMngDriver keeps at
 * most one detail window open, disposing the previous one, and initClose disposes that window and
 * removes every tab.
 */
using System;
using System.Windows.Forms;
using Client.Driver.Common;

namespace Client.Driver
{
    /// <summary>
    /// 기사관리 메인: the control the host program puts in its window. The host hands in the signed-in
    /// user and the shared region through mUserInfo and mShareInfo, then calls InitMng and BindSearch.
    /// </summary>
    public class DriverMain : UserControl, Dorrivel_Interface_Driver
    {
        public clsInfo.UserInfo mUserInfo;
        public clsInfo.ShareInfo mShareInfo;

        private TabControl tabMain;
        private DriverInfo mDriverInfo;
        /// <summary>
        /// Index 0 must stay DriverData1, since InitMngDriver casts it to that type.
        /// </summary>
        private DriverDataBase[] mDriverData;
        private MobileRegistration mMobileRegistration;
        private DriverSales mDriverSales;

        public DriverMain()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.tabMain = new TabControl();
            this.SuspendLayout();
            this.tabMain.Dock = DockStyle.Fill;
            this.tabMain.Font = new System.Drawing.Font("굴림", 9F);
            this.tabMain.Name = "tabMain";
            this.Controls.Add(this.tabMain);
            this.Name = "DriverMain";
            this.Size = new System.Drawing.Size(1000, 700);
            this.ResumeLayout(false);
        }

        #region Dorrivel_Interface_Driver

        /// <summary>
        /// 탭 화면을 만든다.
        /// </summary>
        public void InitMng()
        {
            // Clearing first lets InitMng run again, for example after initClose, without
            // duplicate tabs.
            tabMain.TabPages.Clear();

            // 기사목록 탭
            mDriverData = new DriverDataBase[] { new DriverData1(), new DriverData2(), new DriverData3(), new DriverData4(), new DriverData6(), new DriverData10(), new DriverData11() };
            foreach (DriverDataBase uData in mDriverData)
            {
                uData.Dock = DockStyle.Fill;
                // User info is saved before DisplayLoad takes the share info; each page title
                // comes from the control's Text.
                uData.SaveDriverMain(mUserInfo);
                uData.DisplayLoad(mShareInfo);
                tabMain.TabPages.Add(new TabPage(uData.Text));
                tabMain.TabPages[tabMain.TabPages.Count - 1].Controls.Add(uData);
            }

            // 기사신청내역, 영업내역 탭
            mMobileRegistration = new MobileRegistration();
            // FindForm returns null until this control sits on a form, so the form passed here
            // depends on when the host calls InitMng.
            mMobileRegistration.SaveDriverMain(mUserInfo, this, FindForm());
            mMobileRegistration.DisplayLoad(mShareInfo);
            TabPage pageMobile = new TabPage("기사신청내역");
            pageMobile.Controls.Add(mMobileRegistration);
            // These two controls are not docked, so the page hands them its client size on every
            // resize through GetSize.
            pageMobile.Resize += delegate { mMobileRegistration.GetSize(pageMobile.ClientSize.Width, pageMobile.ClientSize.Height); };
            tabMain.TabPages.Add(pageMobile);

            mDriverSales = new DriverSales();
            mDriverSales.SaveDriverMain(mUserInfo, this, FindForm());
            mDriverSales.DisplayLoad(mShareInfo);
            TabPage pageSales = new TabPage("영업내역");
            pageSales.Controls.Add(mDriverSales);
            pageSales.Resize += delegate { mDriverSales.GetSize(pageSales.ClientSize.Width, pageSales.ClientSize.Height); };
            tabMain.TabPages.Add(pageSales);
        }

        /// <summary>
        /// 공유 지역정보를 각 탭의 검색조건에 넘긴다.
        /// </summary>
        public void BindSearch()
        {
            // Every field used here is created in InitMng, so InitMng must run first.
            foreach (DriverDataBase uData in mDriverData) uData.BindSearch(mShareInfo);
            mMobileRegistration.BindSearch(mShareInfo);
            mDriverSales.BindSearch(mShareInfo);
        }

        /// <summary>
        /// 해당 기사의 기사정보 화면을 연다.
        /// </summary>
        public void InitMngDriver(string pArea, string pHeadId, string pBranchId, string pDriverId, string pDriverName, string pDriverNum)
        {
            // An open detail window is disposed before the new one takes its place.
            if (mDriverInfo != null && !mDriverInfo.IsDisposed) mDriverInfo.Dispose();

            mDriverInfo = new DriverInfo();
            // mDriverData[0] is the DriverData1 tab built in InitMng; the city comes from the
            // signed-in user, not from the arguments.
            mDriverInfo.SaveDriverData(mUserInfo, (DriverData1)mDriverData[0], null);
            mDriverInfo.mArea = pArea;
            mDriverInfo.mCity = mUserInfo.mCity;
            mDriverInfo.mHeadId = pHeadId;
            mDriverInfo.mBranchId = pBranchId;
            mDriverInfo.mDriverId = pDriverId;
            mDriverInfo.mDriverName = pDriverName;
            mDriverInfo.mDriverNum = pDriverNum;
            mDriverInfo.Show();
        }

        /// <summary>
        /// 열어둔 화면을 닫는다.
        /// </summary>
        public void initClose()
        {
            if (mDriverInfo != null && !mDriverInfo.IsDisposed) mDriverInfo.Dispose();
            // The tabs are removed, but mDriverData and the other tab fields stay set until the
            // next InitMng.
            tabMain.TabPages.Clear();
        }

        #endregion
    }
}
