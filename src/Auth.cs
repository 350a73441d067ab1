using System;
using System.Data;
using System.Windows.Forms;
using Client.Driver.Common;

namespace Client.Driver
{
    // SHELL: members the first commit calls; its issue fills it.
    public class Auth : Form
    {
        public string mWorkSeq = "";
        public string mValidMobileNum = "";
        public string mValidNum = "";
        public void SaveDriverData_Sales(params object[] p) { }
    }
}
