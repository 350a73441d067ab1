/*
 * Shows one mobile driver application as a ten-row field list plus a photo and a license photo
 * from the photo server. The caller sets the public m* fields and then shows or activates the
 * form. SetDriverInfo runs on both Load and Activated, so changing the fields and reactivating the
 * same instance refreshes everything. Pictures are set as URLs on each PictureBox, which then
 * loads them itself.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Client.Driver.Common;

namespace Client.Driver
{
    /// <summary>
    /// 기사신청 상세 (기사신청내역에서 더블클릭). 신청자 정보와 사진, 면허사진을 보인다
    /// </summary>
    public partial class MobileDriverInfo : Form
    {
        public clsInfo.UserInfo mUserInfo;
        public DataTable mDataTable;

        /// <summary>
        /// These hold the file paths and photo-server numbers for the two pictures. An empty file
        /// name leaves that picture blank.
        /// </summary>
        public string mPhotoFile = "", mPhotoFileServer = "", mLicenseFile = "", mLicenseFileServer = "";
        public string mDriverPart = "", mPcsNum = "", mBranchId = "", mBranchName = "", mDriverName = "", mSocialNum = "";
        public string mLicenseNum = "", mLicenseType = "", mSignUpSeq = "", mSignUpStatus = "", mSignUpConStatus = "";
        public string mInsuranseType = "", mSearchArea = "";

        public void SaveDriverData(clsInfo.UserInfo pUserInfo, MobileRegistration pClass)
        {
            mUserInfo = pUserInfo;
        }

        public MobileDriverInfo()
        {
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);

            InitializeComponent();
        }

        private void MobileDriverInfo_Load(object sender, EventArgs e)
        {
            SetDriverInfo();
        }

        /// <summary>
        /// 목록에서 다른 신청자를 더블클릭하면 값만 바꾸고 Activate 하므로, 활성화될 때마다 다시 보인다
        /// </summary>
        private void MobileDriverInfo_Activated(object sender, EventArgs e)
        {
            SetDriverInfo();
        }

        private void SetDriverInfo()
        {
            // The title shows the applicant name with mSignUpSeq in parentheses, so the current
            // applicant is visible after a refresh.
            Text = "기사신청정보->이름:" + mDriverName + "(" + mSignUpSeq + ")";

            list.BeginUpdate();
            list.Items.Clear();
            list.Items.Add(new ListViewItem(new string[] { "이름", mDriverName }));
            list.Items.Add(new ListViewItem(new string[] { "주민번호", mSocialNum }));
            list.Items.Add(new ListViewItem(new string[] { "단말번호", mPcsNum }));
            list.Items.Add(new ListViewItem(new string[] { "면허종류", mLicenseType }));
            list.Items.Add(new ListViewItem(new string[] { "면허번호", mLicenseNum }));
            list.Items.Add(new ListViewItem(new string[] { "기사구분", mDriverPart }));
            list.Items.Add(new ListViewItem(new string[] { "신청지사", mBranchName }));
            list.Items.Add(new ListViewItem(new string[] { "신청보험", mInsuranseType }));
            list.Items.Add(new ListViewItem(new string[] { "대리_신청상태", mSignUpStatus }));
            list.Items.Add(new ListViewItem(new string[] { "탁송_신청상태", mSignUpConStatus }));
            list.EndUpdate();

            // 모바일 신청자 사진은 NewDrPhoto, 면허사진은 NewDrLicense 폴더 (기사정보의 사진확인과 같다)
            SetPhoto(photo, mPhotoFile.Replace("DrPhotos", "NewDrPhoto"), mPhotoFileServer);
            // The license path gets its folder prefix only when a file name exists, so "a.jpg"
            // becomes "NewDrLicense/a.jpg" while "" stays "" and clears the box. The photo path
            // above instead has DrPhotos replaced by NewDrPhoto.
            SetPhoto(licensePhoto, (mLicenseFile == "") ? "" : "NewDrLicense/" + mLicenseFile, mLicenseFileServer);
        }

        /// <summary>
        /// 사진서버(/driver/photo/폴더/파일명)의 사진. 파일명이 없으면 비운다
        /// </summary>
        private void SetPhoto(PictureBox pBox, string pImg, string pServer)
        {
            // An empty path gives null, which clears the box. Path "NewDrLicense/a.jpg" with
            // server "2" gives the server address + "/driver/photo/NewDrLicense/a.jpg?server=2".
            string sUrl = (pImg == "") ? null : Client.MngComn.MngComn.mServerAddress + "/driver/photo/" + pImg + "?server=" + pServer;
            // The location is assigned only when it changes, so repeated Activated refreshes do
            // not restart loading an unchanged picture.
            if (pBox.ImageLocation != sUrl) pBox.ImageLocation = sUrl;
        }
    }
}
