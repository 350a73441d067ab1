/*
 * Edits an insurer, policy number and period, a fee policy with its value, and a vehicle type,
 * then checks them and writes them to public string fields. The host binds lists first.
 * SetInfoClear loads insurers from code list "106" and the vehicle types and resets every input.
 * SetItem binds the fee policies and either a value list or a single value. Only after that can
 * SetInfo select a stored record. GetPolicy reads the inputs back and returns an error message, or
 * "" when nothing is missing.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Client.Driver.Common;

namespace Client.Driver
{
    public class DriverInfoInsuranceQ : System.Windows.Forms.UserControl
    {
        private System.Windows.Forms.TextBox callFeeValue2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox callFeePolicy;
        private System.Windows.Forms.Label lbDate1;
        private System.Windows.Forms.DateTimePicker insuranceEndDate;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox insuranceNum;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox insurance;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.ComboBox driverCarType;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox callFeeValue1;
        private System.Windows.Forms.DateTimePicker insuranceStartDate;
        private System.Windows.Forms.Label label5;

        /// <summary>
        /// Stay null until GetPolicy fills them; mode "0" fills them with neutral defaults.
        /// </summary>
        public string mInsurance, mInsuranceNum, mInsuranceStartDate, mInsuranceEndDate;
        public string mCallFeePolicy, mCallFeeValue;
        public string mDriverCarType;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.callFeeValue2 = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.callFeePolicy = new System.Windows.Forms.ComboBox();
            this.lbDate1 = new System.Windows.Forms.Label();
            this.insuranceEndDate = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.insuranceNum = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.insurance = new System.Windows.Forms.ComboBox();
            this.label30 = new System.Windows.Forms.Label();
            this.driverCarType = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.callFeeValue1 = new System.Windows.Forms.ComboBox();
            this.insuranceStartDate = new System.Windows.Forms.DateTimePicker();
            this.label5 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // callFeeValue2
            // 
            this.callFeeValue2.Location = new System.Drawing.Point(342, 30);
            this.callFeeValue2.Name = "callFeeValue2";
            this.callFeeValue2.Size = new System.Drawing.Size(95, 21);
            this.callFeeValue2.TabIndex = 324;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.PaleTurquoise;
            this.label3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label3.Location = new System.Drawing.Point(270, 30);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(70, 21);
            this.label3.TabIndex = 392;
            this.label3.Text = "입금유형값";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // callFeePolicy
            // 
            this.callFeePolicy.DropDownHeight = 200;
            this.callFeePolicy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.callFeePolicy.FormattingEnabled = true;
            this.callFeePolicy.IntegralHeight = false;
            this.callFeePolicy.Location = new System.Drawing.Point(75, 30);
            this.callFeePolicy.Name = "callFeePolicy";
            this.callFeePolicy.Size = new System.Drawing.Size(183, 20);
            this.callFeePolicy.TabIndex = 322;
            this.callFeePolicy.SelectionChangeCommitted += new System.EventHandler(this.callFeePolicyQ_SelectionChangeCommitted);
            // 
            // lbDate1
            // 
            this.lbDate1.BackColor = System.Drawing.Color.PaleTurquoise;
            this.lbDate1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbDate1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lbDate1.Location = new System.Drawing.Point(3, 30);
            this.lbDate1.Name = "lbDate1";
            this.lbDate1.Size = new System.Drawing.Size(70, 21);
            this.lbDate1.TabIndex = 390;
            this.lbDate1.Text = "입금유형";
            this.lbDate1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // insuranceEndDate
            // 
            this.insuranceEndDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.insuranceEndDate.Location = new System.Drawing.Point(605, 7);
            this.insuranceEndDate.Name = "insuranceEndDate";
            this.insuranceEndDate.Size = new System.Drawing.Size(84, 21);
            this.insuranceEndDate.TabIndex = 321;
            this.insuranceEndDate.Value = new System.DateTime(1999, 1, 1, 0, 0, 0, 0);
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Azure;
            this.label2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label2.Location = new System.Drawing.Point(439, 7);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(60, 21);
            this.label2.TabIndex = 388;
            this.label2.Text = "보험기간";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // insuranceNum
            // 
            this.insuranceNum.Location = new System.Drawing.Point(342, 7);
            this.insuranceNum.Name = "insuranceNum";
            this.insuranceNum.Size = new System.Drawing.Size(95, 21);
            this.insuranceNum.TabIndex = 320;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Azure;
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label1.Location = new System.Drawing.Point(270, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(70, 21);
            this.label1.TabIndex = 386;
            this.label1.Text = "보험번호";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // insurance
            // 
            this.insurance.DropDownHeight = 200;
            this.insurance.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.insurance.FormattingEnabled = true;
            this.insurance.IntegralHeight = false;
            this.insurance.Location = new System.Drawing.Point(75, 8);
            this.insurance.Name = "insurance";
            this.insurance.Size = new System.Drawing.Size(183, 20);
            this.insurance.TabIndex = 319;
            // 
            // label30
            // 
            this.label30.BackColor = System.Drawing.Color.Azure;
            this.label30.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label30.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label30.Location = new System.Drawing.Point(3, 7);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(70, 21);
            this.label30.TabIndex = 384;
            this.label30.Text = "보험사";
            this.label30.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // driverCarType
            // 
            this.driverCarType.DropDownHeight = 200;
            this.driverCarType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.driverCarType.FormattingEnabled = true;
            this.driverCarType.IntegralHeight = false;
            this.driverCarType.Location = new System.Drawing.Point(501, 31);
            this.driverCarType.Name = "driverCarType";
            this.driverCarType.Size = new System.Drawing.Size(87, 20);
            this.driverCarType.TabIndex = 325;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Azure;
            this.label4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label4.Location = new System.Drawing.Point(439, 30);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(60, 21);
            this.label4.TabIndex = 397;
            this.label4.Text = "차량종류";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // callFeeValue1
            // 
            this.callFeeValue1.DropDownHeight = 200;
            this.callFeeValue1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.callFeeValue1.FormattingEnabled = true;
            this.callFeeValue1.IntegralHeight = false;
            this.callFeeValue1.Location = new System.Drawing.Point(342, 30);
            this.callFeeValue1.Name = "callFeeValue1";
            this.callFeeValue1.Size = new System.Drawing.Size(95, 20);
            this.callFeeValue1.TabIndex = 323;
            // 
            // insuranceStartDate
            // 
            this.insuranceStartDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.insuranceStartDate.Location = new System.Drawing.Point(501, 7);
            this.insuranceStartDate.Name = "insuranceStartDate";
            this.insuranceStartDate.Size = new System.Drawing.Size(84, 21);
            this.insuranceStartDate.TabIndex = 398;
            this.insuranceStartDate.Value = new System.DateTime(1999, 1, 1, 0, 0, 0, 0);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(588, 12);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(14, 12);
            this.label5.TabIndex = 399;
            this.label5.Text = "~";
            // 
            // DriverInfoInsuranceQ
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label5);
            this.Controls.Add(this.insuranceStartDate);
            this.Controls.Add(this.callFeeValue1);
            this.Controls.Add(this.driverCarType);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.callFeeValue2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.callFeePolicy);
            this.Controls.Add(this.lbDate1);
            this.Controls.Add(this.insuranceEndDate);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.insuranceNum);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.insurance);
            this.Controls.Add(this.label30);
            this.DoubleBuffered = true;
            this.Name = "DriverInfoInsuranceQ";
            this.Size = new System.Drawing.Size(691, 80);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        private System.ComponentModel.IContainer components = null;

        public DriverInfoInsuranceQ()
        {
            SetStyle(System.Windows.Forms.ControlStyles.OptimizedDoubleBuffer, true);
            SetStyle(System.Windows.Forms.ControlStyles.UserPaint, true);
            SetStyle(System.Windows.Forms.ControlStyles.AllPaintingInWmPaint, true);

           
            InitializeComponent();

       }

        public void SetInfo(string pInsurance, string pInsuranceNum, string pInsuranceStartDate, string pInsuranceEndDate
                           , string pCallFeePolicy, string pCallFeeValueName, string pCallFeeValue
                           , string pCarType)
        {
            // A value missing from the bound list leaves no item selected, and the check below
            // turns that into the first insurer.
            insurance.SelectedValue = pInsurance;
            insuranceNum.Text = pInsuranceNum;
            insuranceStartDate.Text = pInsuranceStartDate;
            insuranceEndDate.Text = pInsuranceEndDate;

            if (insurance.SelectedIndex == -1)
                insurance.SelectedIndex = 0;

            // FindString matches the start of the display text, not the code, so the stored policy
            // is looked up by its name.
            callFeePolicy.SelectedIndex = callFeePolicy.FindString(pCallFeePolicy);

            // SelectionChangeCommitted does not fire for this selection made in code, so the
            // enabled state of the value inputs is set here.
            if (pCallFeePolicy != "" && callFeePolicy.SelectedIndex > -1)
                SetPolicyValue(callFeePolicy.SelectedValue.ToString());

            // The list is matched by name while the text box takes the raw value; both are filled
            // because SetItem decides which one is shown.
            callFeeValue1.SelectedIndex = callFeeValue1.FindString(pCallFeeValueName);
            callFeeValue2.Text = pCallFeeValue;

            driverCarType.SelectedIndex = driverCarType.FindString(pCarType);
        }

        public void SetInfoClear()
        {
            insurance.DisplayMember = "name";
            insurance.ValueMember = "value";
            insurance.DataSource = clsComn.GetCodeList("106");
            insurance.SelectedIndex = 0;

            insuranceNum.Text = "";
            insuranceStartDate.Text = System.DateTime.Now.Date.ToShortDateString();
            // Gives the last day of the current month. On the 15th of a 31-day month, going back
            // 14 days gives the 1st, one month forward gives the next 1st, and one day back gives
            // the 31st.
            insuranceEndDate.Text = (System.DateTime.Now.AddDays(1 - System.DateTime.Now.Day).AddMonths(1).AddDays(-1)).ToShortDateString();

            // Guarded because SetItem may not have bound these lists yet, and index 0 on an empty
            // list throws.
            if (callFeePolicy.Items.Count > 0)
                callFeePolicy.SelectedIndex = 0;

            if (callFeeValue1.Items.Count > 0)
                callFeeValue1.SelectedIndex = 0;

            callFeeValue2.Text = "0";

            driverCarType.DataSource = clsDefine.GetCarSortQ();
            driverCarType.DisplayMember = "LName";
            driverCarType.ValueMember = "SName";
            driverCarType.SelectedIndex = 0;

        }

        public void SetItem(DataTable dtPolicy, DataTable dtPolicyValue)
        {
            callFeePolicy.DataSource = dtPolicy;
            callFeePolicy.DisplayMember = "NM";
            callFeePolicy.ValueMember = "CD";

            // With several rows the user picks from a list. With a single row, its CD becomes the
            // fixed value: one row with CD "5" puts "5" in the text box. Both value inputs share
            // one position, so one is hidden. An empty table makes Rows[0] throw.
            if (dtPolicyValue.Rows.Count > 1)
            {
                callFeeValue1.DataSource = dtPolicyValue;
                callFeeValue1.DisplayMember = "NM";
                callFeeValue1.ValueMember = "CD";

                callFeeValue1.Visible = true;
                callFeeValue2.Visible = false;
            }
            else
            {
                callFeeValue2.Text = dtPolicyValue.Rows[0]["CD"].ToString();

                callFeeValue1.Visible = false;
                callFeeValue2.Visible = true;
            }
        }

        public string GetPolicy(string pMode)
        {            
            string msgStr = "";

            // Mode "0" skips all checks and returns neutral values; any other mode reads and
            // checks the inputs.
            if (pMode != "0")
            {
                mInsurance = insurance.SelectedValue.ToString();
                mInsuranceNum = insuranceNum.Text;
                mInsuranceStartDate = insuranceStartDate.Text;
                mInsuranceEndDate = insuranceEndDate.Text;

                if (callFeePolicy.SelectedIndex > -1)
                {
                    mCallFeePolicy = callFeePolicy.SelectedValue.ToString();

                    // These two codes take their value from the list; all other codes take it from
                    // the text box.
                    if (mCallFeePolicy == "11302" || mCallFeePolicy == "11304")
                    {
                        if (callFeeValue1.SelectedIndex > -1)
                            mCallFeeValue = callFeeValue1.SelectedValue.ToString();
                        else
                            mCallFeeValue = "";
                    }
                    else
                        mCallFeeValue = callFeeValue2.Text;

                    // These three codes always store "0", so for 11302 the list value read above
                    // is replaced.
                    if (mCallFeePolicy == "11301" || mCallFeePolicy == "11302" || mCallFeePolicy == "11303")
                        mCallFeeValue = "0";

                    // The message box is modal, so GetPolicy waits until it is dismissed.
                    if (mCallFeePolicy == "11304" || mCallFeePolicy == "11305")
                    {
                        System.Windows.Forms.MessageBox.Show("개별정률제를 선택하셨습니다. 자사콜에 한하여 운행수수료가 변경되니 입금유형값을 다시 한 번 확인하세요."
                                                            , "기사정보");
                    }

                    // Each later check overwrites msgStr, so only the last problem found is
                    // returned; a missing vehicle type wins over a missing fee value.
                    if (mCallFeeValue == "")
                        msgStr = "입금유형값을 선택하셔야 합니다";

                }
                else
                    msgStr = "입금유형값을 선택하셔야 합니다";

                // A vehicle type of "0", or none selected, counts as not chosen.
                mDriverCarType = driverCarType.SelectedIndex > -1 ? driverCarType.SelectedValue.ToString() : "0";
                if (mDriverCarType == "0")
                    msgStr = "퀵]차량종류를 선택하셔야 합니다";

            }
            else
            {
                mInsurance = "0";
                mInsuranceNum = "";
                mInsuranceStartDate = "";
                mInsuranceEndDate = "";
                mCallFeePolicy = "0";
                mCallFeeValue = "0";
                mDriverCarType = "0";

                msgStr = "";
            }

            return msgStr;
        }

        private void SetPolicyValue(string pCD)
        {
            // Only these two codes let the user edit the fee value.
            if (pCD == "11304" || pCD == "11305")
            {
                callFeeValue1.Enabled = true;
                callFeeValue2.Enabled = true;
            }
            else
            {
                callFeeValue1.Enabled = false;
                callFeeValue2.Enabled = false;
            }
        }

        private void callFeePolicyQ_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Runs only when the user changes the selection in the list.
            SetPolicyValue(callFeePolicy.SelectedValue.ToString());
        }
    }
}
