/*
 * A user control for entering insurance details: the company from a drop-down, a policy number,
 * and start and end dates, each date with its own checkbox. A caller first calls SetInsurance to
 * fill the company list and default the dates. When it needs the values, it calls GetInsurance and
 * reads the four public string fields. The radio buttons and checkboxes only enable or disable
 * inputs. GetInsurance still reads the company and number when they are disabled.
 */
using System;
using System.Drawing.Imaging;
using System.IO.Ports;
using System.Windows.Forms;
using System.EnterpriseServices;

using System.Data.Sql;
using System.Data.SqlClient;

using Microsoft.Office.Interop.Excel;


using Client.Driver.Common;

namespace Client.Driver
{
    public partial class DriverIncG : UserControl
    {
        /// <summary>
        /// These fields are filled only by GetInsurance, so they hold empty strings until it runs.
        /// </summary>
        public string mInsurance = "";
        public string mInsuranceNum = "";
        public string mInsuranceStartDate = "";
        public string mInsuranceEndDate = "";

        public DriverIncG()
        {
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);

            InitializeComponent();
        }

        /// <summary>
        /// Click fires after the radio button has become checked, so the test normally passes and
        /// turns the company and number inputs back on.
        /// </summary>
        private void insuranceTypeA_Click(object sender, EventArgs e)
        {
            if (insuranceTypeA.Checked)
            {
                insuranceNum.Enabled = true;
                insurance.Enabled = true;
            }
        }

        private void insuranceTypeB_Click(object sender, EventArgs e)
        {
            if (insuranceTypeB.Checked)
            {
                insuranceNum.Enabled = false;
                insurance.Enabled = false;
            }
        }

        public void SetInsurance()
        {
            insurance.DisplayMember = "name";
            insurance.ValueMember = "value";
            insurance.DataSource = clsComn.GetCodeList("106");
            // The code list needs at least one item, otherwise setting index 0 throws.
            insurance.SelectedIndex = 0;

            insuranceStartDate.Text = DateTime.Now.Date.ToString();
            // AddMonths clamps to the month's last day, so 2011-01-31 gives an end date of
            // 2011-02-28.
            insuranceEndDate.Text = DateTime.Now.Date.AddMonths(1).ToString();
        }

        /// <summary>
        /// Needs SetInsurance first; with no selected item SelectedValue is null and ToString
        /// throws.
        /// </summary>
        public void GetInsurance()
        {
            mInsurance = insurance.SelectedValue.ToString();
            mInsuranceNum = insuranceNum.Text;
            // A date is sent only when its checkbox is ticked, otherwise an empty string. The date
            // is given as yyyyMMdd, so 2011-08-02 becomes "20110802"; 1999-01-01 gives "".
            mInsuranceStartDate = insuranceStartYN.Checked ? insuranceStartDate.Value.ToString("yyyyMMdd").Replace("19990101", "") : "";
            mInsuranceEndDate = insuranceEndYN.Checked ? insuranceEndDate.Value.ToString("yyyyMMdd").Replace("19990101", "") : ""; 
        }

        private void insuranceStartYN_CheckedChanged(object sender, EventArgs e)
        {
            insuranceStartDate.Enabled = insuranceStartYN.Checked; 
        }

        private void insuranceEndYN_CheckedChanged(object sender, EventArgs e)
        {
            insuranceEndDate.Enabled = insuranceEndYN.Checked; 
        }
    }
}
