using System;
using System.Data;
using System.Windows.Forms;
using Client.Driver.Common;

namespace Client.Driver
{
    // SHELL: members the first commit calls; its issue fills it.
    public class DriverInfoMulti : UserControl
    {
        public string mMultiId = "";
        public void GetMulti() { }
        public void SetInfo(string pMultiId) { }
        public void SetInfoClear(string pMultiOrderYN) { }
        public void SetItem(DataTable pMulti) { }
    }
}
