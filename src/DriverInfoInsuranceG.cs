using System;
using System.Data;
using System.Windows.Forms;
using Client.Driver.Common;

namespace Client.Driver
{
    // SHELL: members the first commit calls; its issue fills it.
    public class DriverInfoInsuranceG : UserControl
    {
        public string mCallFeePolicy = "";
        public string mCallFeeValue = "";
        public string mInsurance = "";
        public string mInsuranceEndDate = "";
        public string mInsuranceNum = "";
        public string mInsuranceStartDate = "";
        public string mCarMaker = "";
        public string mCarNum = "";
        public string mCarTon = "";
        public string mDriverCarType = "";
        public string GetPolicy(string pCode) { return ""; }
        public void SetInfo(string p1, string p2, string p3, string p4, string p5, string p6, string p7, string p8, string p9, string p10, string p11) { }
        public void SetInfoClear() { }
        public void SetItem(DataTable pPolicy, DataTable pValue) { }
    }
}
