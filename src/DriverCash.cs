using System;
using System.Data;
using System.Windows.Forms;
using Client.Driver.Common;

namespace Client.Driver
{
    // SHELL: members the first commit calls; its issue fills it.
    public class DriverCash : UserControl
    {
        public void GetSize(int pHeight) { }
        public void SaveDriverCashInfo(clsInfo.UserInfo pUserInfo, DriverCashInfo pClass) { }
        public void SaveDriverInfo(clsInfo.UserInfo pUserInfo, DriverInfo pClass) { }
        public void SearcHis() { }
        public void SetGrid() { }
    }
}
