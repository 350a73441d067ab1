using System;
using System.Data;
using System.Windows.Forms;
using Client.Driver.Common;

namespace Client.Driver
{
    // SHELL: members the first commit calls; its issue fills it.
    public class DriverInfoInsuranceE : UserControl
    {
        public string mCallFeePolicy = "";
        public string mCallFeeValue = "";
        public string mInsurance = "";
        public string mInsuranceEndDate = "";
        public string mInsuranceNum = "";
        public string mInsuranceStartDate = "";
        public string GetPolicy(string pCode) { return ""; }
        public void SetInfo(string p1, string p2, string p3, string p4, string p5, string p6, string p7) { }
        public void SetInfoClear() { }
        public void SetItem(DataTable pPolicy, DataTable pValue) { }
    }
}
