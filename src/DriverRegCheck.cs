using System;
using System.Data;
using System.Windows.Forms;
using Client.Driver.Common;

namespace Client.Driver
{
    // SHELL: members the first commit calls; its issue fills it.
    public class DriverRegCheck : Form
    {
        public string mArea = "";
        public string mDriverId = "";
        public string mDriverName = "";
        public string mSocialNo1 = "";
        public void SaveDriverData(clsInfo.UserInfo pUserInfo) { }
    }
}
