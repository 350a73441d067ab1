/*
 * A form for changing a driver's status and showing the change history in an embedded
 * DriverOpenType control. The caller fills the public m* fields and calls SaveDriverData or
 * SaveDriverInfo to supply mUserInfo, and only then shows the form. On Load the form binds the
 * reason list, restores the saved height and fills the status list from a stored procedure. The
 * register button validates the choices and sends one pipe-delimited parameter string to
 * Driver_Tx_String. An empty result counts as success and refreshes the history. The window height
 * is saved to the settings on close.
 */
namespace Client.Driver
{
    using Client.Driver.Common;
    using Client.Driver.Properties;
    using CommonProg;
    using PulseButton;
    using System;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class DriverChange : Form
    {
        /// <summary>
        /// mArea picks the database, through GetDbName, for every stored-procedure call in this
        /// form.
        /// </summary>
        public string mArea = "";
        public string mBranchId = "";
        private DriverData1 mDriverData1;
        private DriverData3 mDriverData3;
        public string mDriverId = "";
        private DriverInfo mDriverInfo;
        public string mDriverName = "";
        public string mDriverNum = "";
        public string mDriverOpenType = "";
        /// <summary>
        /// Set only through SaveDriverData or SaveDriverInfo; btnReg_Click dereferences it, so one
        /// of them must run before the user registers a change.
        /// </summary>
        private Common.clsInfo.UserInfo mUserInfo;
        /// <summary>
        /// Sent unchanged as the updateDate parameter of the change procedure.
        /// </summary>
        public string mUpdateDate = "";
        private GroupBox groupBox1;
        private DriverOpenType uDriverOpenType;
        private ComboBox changeWhy;
        private TextBox memo;
        private ComboBox changeType;
        private Label label2;
        private Label label1;
        private Label label13;
        private PulseButton btnReg;
        private Label nowInfo;

        public DriverChange()
        {
            // Double buffering with user painting, and all painting done in WM_PAINT, keeps
            // redraws from flickering while the form is resized.
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.InitializeComponent();
        }

        private void btnReg_Click(object sender, EventArgs e)
        {
            // The placeholder first row that SetDriverInfo adds has an empty value, so this branch
            // catches the case where no status was chosen.
            if (this.changeType.SelectedValue.ToString() == "")
            {
                MessageBox.Show("변경상태를 선택해주세요", "상태변경");
            }
            else if ((this.changeType.SelectedValue.ToString() == "11404") && (this.changeWhy.SelectedValue.ToString() == ""))
            {
                MessageBox.Show("일시정지로 변경하실 경우 일시정지 사유를 선택해주세요", "상태변경");
            }
            else
            {
                var biz = new CS_Driver_Biz();
                // Each entry has the form "name,type,value|"; for example, driverId 123 becomes
                // "driverId,string,123|".
                var objParameter = new System.Text.StringBuilder("");
                objParameter.AppendFormat("driverId,string,{0}|", this.mDriverId);
                objParameter.AppendFormat("branchId,string,{0}|", this.mBranchId);
                objParameter.AppendFormat("driverOpenType,string,{0}|", this.changeType.SelectedValue.ToString());
                objParameter.AppendFormat("driverNum,string,{0}|", "");
                // Commas and pipes are removed from the memo because they would split its value
                // into false fields.
                objParameter.AppendFormat("memo,string,{0}|", this.memo.Text.Replace(",", "").Replace("|", ""));
                objParameter.AppendFormat("insertId,string,{0}|", this.mUserInfo.mUserID);
                objParameter.AppendFormat("mode,string,{0}|", "Change");
                objParameter.AppendFormat("updateDate,string,{0}|", this.mUpdateDate);
                // Sent as an int. When the reason box is disabled, its selection was reset to
                // index 0 by changeType_SelectionChangeCommitted.
                objParameter.AppendFormat("changeWhy,int,{0}|", this.changeWhy.SelectedValue.ToString());
                objParameter.AppendFormat("result,string,{0}|", "");
                // A non-empty return string is treated as an error message to show; an empty
                // string means the change succeeded.
                string result = biz.Driver_Tx_String("sp_drv_saveDriverChange", Common.clsComn.GetDbName(this.mArea), objParameter.ToString(), 82, this.mUserInfo.mBranchID, this.mUserInfo.mUserID);
                if (result != "")
                {
                    MessageBox.Show(result, "상태변경");
                }
                else
                {
                    this.uDriverOpenType.SearcHis();
                }
            }
        }

        private void changeType_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Either of these two values enables a reason. Any other value disables the reason box
            // and resets it to its first entry, so no stale reason is sent.
            if ((this.changeType.SelectedValue.ToString() == "11404") || (this.changeType.SelectedValue.ToString() == "11405"))
            {
                this.changeWhy.Enabled = true;
                this.changeWhy.Focus();
            }
            else
            {
                this.changeWhy.Enabled = false;
                this.changeWhy.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Returns true when the status query yields a first table. If there are no tables,
        /// indexing Tables[0] throws, the catch below handles it, and the method returns false.
        /// </summary>
        public bool CheckDriverChange()
        {
            var objParameter = new System.Text.StringBuilder("");
            objParameter.AppendFormat("driverId,string,{0}|", this.mDriverId);
            objParameter.AppendFormat("driverOpenType,string,{0}|", "0");
            objParameter.AppendFormat("cityCode,string,{0}|", "");

            var biz = new CS_Driver_Biz();
            DataSet ds = biz.Driver_NTx_DataSet("sp_drv_getDriverStatus", Common.clsComn.GetDbName(this.mArea), objParameter.ToString(), 0, "", "");

            try
            {
                if (ds.Tables[0] != null)
                {
                    return true;
                }
                return false;
            }
            catch (Exception)
            {
                return false;
            }
        }

        private void DriverChange_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The saved height is read back in DriverChange_Load, so the next opening keeps the
            // user's size.
            Settings.Default.UOpenWin = this.Height.ToString();
            Settings.Default.Save();
            base.Dispose();
        }

        private void DriverChange_Load(object sender, EventArgs e)
        {
            this.changeWhy.DataSource = Common.clsDefine.GetChangeWhy();
            this.changeWhy.DisplayMember = "LName";
            this.changeWhy.ValueMember = "SName";
            // An empty setting keeps the designer size; otherwise the width is fixed at 690 and
            // only the height is restored.
            if (Settings.Default.UOpenWin != "")
            {
                this.Size = new Size(690, Convert.ToInt32(Settings.Default.UOpenWin));
            }
            // The child gets the form height minus 104; for example, the minimum height of 400
            // gives 296, which matches the designer height of uDriverOpenType.
            this.uDriverOpenType.GetSize(this.Height - 104);
            this.SetDriverInfo();
        }

        private void DriverChange_Resize(object sender, EventArgs e)
        {
            // Uses the same 104 offset as Load, so the child keeps fitting below the group box.
            this.uDriverOpenType.Size = new Size(690, this.Height - 104);
            this.uDriverOpenType.GetSize(this.Height - 104);
        }

        public void SaveDriverData(Common.clsInfo.UserInfo pUserInfo, DriverData1 pClass1, DriverData3 pClass3)
        {
            this.mUserInfo = pUserInfo;
            this.mDriverData1 = pClass1;
            this.mDriverData3 = pClass3;
        }

        public void SaveDriverInfo(Common.clsInfo.UserInfo pUserInfo, DriverInfo pClass)
        {
            this.mUserInfo = pUserInfo;
            this.mDriverInfo = pClass;
        }

        public void SetDriverInfo()
        {
            // Uses the same LName/SName columns as the reason list. The first row is an
            // empty-valued placeholder, which btnReg_Click rejects.
            var dataTable = new DataTable();
            dataTable.Columns.Add("LName", typeof(string));
            dataTable.Columns.Add("SName", typeof(string));

            var objParameter = new System.Text.StringBuilder("");
            objParameter.AppendFormat("driverId,string,{0}|", this.mDriverId);
            objParameter.AppendFormat("driverOpenType,string,{0}|", "0");
            objParameter.AppendFormat("cityCode,string,{0}|", "");
            var biz = new CS_Driver_Biz();
            DataSet ds = biz.Driver_NTx_DataSet("sp_drv_getDriverStatus", Common.clsComn.GetDbName(this.mArea), objParameter.ToString(), 0, "", "");
            DataRow row = dataTable.NewRow();
            row["LName"] = "선택";
            row["SName"] = "";
            dataTable.Rows.Add(row);
            // Each result row maps NM to the displayed text and CD to the value that is submitted.
            if ((ds.Tables[0] != null) && (ds.Tables[0].Rows.Count > 0))
            {
                foreach (DataRow statusRow in ds.Tables[0].Rows)
                {
                    DataRow newRow = dataTable.NewRow();
                    newRow["LName"] = statusRow["NM"];
                    newRow["SName"] = statusRow["CD"];
                    dataTable.Rows.Add(newRow);
                }
            }
            this.changeType.DataSource = dataTable;
            this.changeType.DisplayMember = "LName";
            this.changeType.ValueMember = "SName";
            this.Text = "기사명:" + this.mDriverName + ",사번:" + this.mDriverNum + "(" + this.mDriverId + ")";
            this.nowInfo.Text = this.mDriverOpenType;
            // Runs last, after the fields and lists are set, and passes the user info and this
            // form to the history control.
            this.uDriverOpenType.SaveDriverChange(this.mUserInfo, this);
        }
    }
}
