using System;
using System.Data;
using System.Windows.Forms;
using Client.Driver.Common;

namespace Client.Driver
{
    // SHELL: members the first commit calls; its issue fills it.
    public class MobileDriverInfo : Form
    {
        public string mBranchId = "";
        public string mBranchName = "";
        public string mDriverName = "";
        public string mDriverPart = "";
        public string mInsuranseType = "";
        public string mLicenseFile = "";
        public string mLicenseFileServer = "";
        public string mLicenseNum = "";
        public string mLicenseType = "";
        public string mPcsNum = "";
        public string mPhotoFile = "";
        public string mPhotoFileServer = "";
        public string mSearchArea = "";
        public string mSignUpConStatus = "";
        public string mSignUpSeq = "";
        public string mSignUpStatus = "";
        public string mSocialNum = "";
        public DataTable mDataTable;
        public clsInfo.UserInfo mUserInfo;
        public void SaveDriverData(clsInfo.UserInfo pUserInfo, MobileRegistration pClass) { }
    }
}
