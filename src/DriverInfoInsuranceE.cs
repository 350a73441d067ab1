/*
 * A panel for one service's insurance and deposit settings: insurer, policy number and period on
 * the top row, deposit type and its value on the second. Callers bind lists with SetItem, reset
 * with SetInfoClear, then load a saved record with SetInfo; GetPolicy reads the screen back into
 * the public m* fields and returns a check message. The deposit value appears either as a
 * drop-down (several candidate values) or as a text box (one value), and the chosen deposit type
 * enables or disables both. Subclasses reuse this layout as is or, like DriverInfoInsuranceG, add
 * rows and extend the reset and read-back steps.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Client.Driver.Common;

namespace Client.Driver
{
    /// <summary>
    /// 서비스별 보험, 입금유형, 입금유형값 (DriverInfoInsuranceQ 에서 차량종류를 뺀 것). F, 6, 7 도 같은 화면이다.
    /// </summary>
    public class DriverInfoInsuranceE : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// callFeeValue2 and callFeeValue1 share the location (342, 30); SetItem makes only one of
        /// them visible.
        /// </summary>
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
        private System.Windows.Forms.ComboBox callFeeValue1;
        private System.Windows.Forms.DateTimePicker insuranceStartDate;
        private System.Windows.Forms.Label label5;

        /// <summary>
        /// Output fields: only GetPolicy writes them, never SetInfo or SetInfoClear, so they hold
        /// whatever the last GetPolicy call read.
        /// </summary>
        public string mInsurance, mInsuranceNum, mInsuranceStartDate, mInsuranceEndDate;
        public string mCallFeePolicy, mCallFeeValue;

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
            this.callFeePolicy.SelectionChangeCommitted += new System.EventHandler(this.callFeePolicy_SelectionChangeCommitted);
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
            // DriverInfoInsuranceE
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label5);
            this.Controls.Add(this.insuranceStartDate);
            this.Controls.Add(this.callFeeValue1);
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
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Name = "DriverInfoInsuranceE";
            this.Size = new System.Drawing.Size(691, 80);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        private System.ComponentModel.IContainer components = null;

        public DriverInfoInsuranceE()
        {
            // Optimized double buffering with AllPaintingInWmPaint makes the control paint in one
            // pass through an off-screen buffer, which cuts flicker on redraw.
            SetStyle(System.Windows.Forms.ControlStyles.OptimizedDoubleBuffer, true);
            SetStyle(System.Windows.Forms.ControlStyles.UserPaint, true);
            SetStyle(System.Windows.Forms.ControlStyles.AllPaintingInWmPaint, true);

           
            InitializeComponent();

       }

        /// <summary>
        /// SetItem, SetInfoClear 다음에 부른다 (목록이 바인딩되어야 선택된다)
        /// </summary>
        public void SetInfo(string pInsurance, string pInsuranceNum, string pInsuranceStartDate, string pInsuranceEndDate
                           , string pCallFeePolicy, string pCallFeeValueName, string pCallFeeValue)
        {
            insurance.SelectedValue = pInsurance;
            insuranceNum.Text = pInsuranceNum;
            insuranceStartDate.Text = pInsuranceStartDate;
            insuranceEndDate.Text = pInsuranceEndDate;

            // If pInsurance matches no value in the bound list, nothing is selected and this falls
            // back to the first insurer.
            if (insurance.SelectedIndex == -1)
                insurance.SelectedIndex = 0;

            // FindString picks the first item whose display name starts with the given text,
            // ignoring case, or -1 when none does, so the match is by name, not by code.
            callFeePolicy.SelectedIndex = callFeePolicy.FindString(pCallFeePolicy);
            // SetPolicyValue runs only when a non-empty name matched an item; otherwise the value
            // controls keep their current enabled state.
            if (pCallFeePolicy != "" && callFeePolicy.SelectedIndex > -1)
                SetPolicyValue(callFeePolicy.SelectedValue.ToString());

            // Both value controls are filled regardless of which one SetItem made visible;
            // GetPolicy decides which one to read.
            callFeeValue1.SelectedIndex = callFeeValue1.FindString(pCallFeeValueName);
            callFeeValue2.Text = pCallFeeValue;
        }

        public virtual void SetInfoClear()
        {
            // DisplayMember and ValueMember are set before DataSource so the list binds to the
            // name and value columns on first assignment.
            insurance.DisplayMember = "name";
            insurance.ValueMember = "value";
            insurance.DataSource = clsComn.GetCodeList("106");
            insurance.SelectedIndex = 0;

            insuranceNum.Text = "";
            insuranceStartDate.Text = System.DateTime.Now.Date.ToShortDateString();
            // Last day of the current month: on the 15th of March, AddDays(1-15) gives March 1,
            // AddMonths(1) gives April 1, and AddDays(-1) gives March 31.
            insuranceEndDate.Text = (System.DateTime.Now.AddDays(1 - System.DateTime.Now.Day).AddMonths(1).AddDays(-1)).ToShortDateString();

            // Only reset when an item is selected, since index 0 on an empty list throws; this
            // does not call SetPolicyValue, so the value controls keep their enabled state.
            if (callFeePolicy.SelectedIndex > -1)
                callFeePolicy.SelectedIndex = 0;

            if (callFeeValue1.SelectedIndex > -1)
                callFeeValue1.SelectedIndex = 0;

            callFeeValue2.Text = "0";
        }

        /// <summary>
        /// 입금유형 목록과 입금유형값 목록 (값이 한 건이면 텍스트로 보인다)
        /// </summary>
        public void SetItem(DataTable dtPolicy, DataTable dtPolicyValue)
        {
            // NM is shown and CD is the value that GetPolicy and SetPolicyValue read.
            callFeePolicy.DataSource = dtPolicy;
            callFeePolicy.DisplayMember = "NM";
            callFeePolicy.ValueMember = "CD";

            // More than one row shows the drop-down; a single row puts its CD into the text box
            // instead, so GetPolicy reads it as text.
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

        /// <summary>
        /// pMode "0" = 서비스 미사용 (빈 값), 그 외에는 화면값을 m* 에 담고 확인 메시지를 돌려준다 ("" = 정상)
        /// </summary>
        public virtual string GetPolicy(string pMode)
        {
            string msgStr = "";

            if (pMode != "0")
            {
                // Read without a check, so the insurer list needs a selection, which SetInfoClear
                // and SetInfo both make.
                mInsurance = insurance.SelectedValue.ToString();
                mInsuranceNum = insuranceNum.Text;
                mInsuranceStartDate = insuranceStartDate.Text;
                mInsuranceEndDate = insuranceEndDate.Text;

                if (callFeePolicy.SelectedIndex > -1)
                {
                    mCallFeePolicy = callFeePolicy.SelectedValue.ToString();

                    // Types 11302 and 11304 take the value from the drop-down's selected code, all
                    // others from the text box; then 11301, 11302 and 11303 are forced to 0.
                    // Example: 11304 with no drop-down selection gives "" and the message, while
                    // 11303 with an empty text box returns no message and value 0.
                    if (mCallFeePolicy == "11302" || mCallFeePolicy == "11304")
                    {
                        if (callFeeValue1.SelectedIndex > -1)
                            mCallFeeValue = callFeeValue1.SelectedValue.ToString();
                        else
                            mCallFeeValue = "";
                    }
                    else
                        mCallFeeValue = callFeeValue2.Text;

                    if (mCallFeePolicy == "11301" || mCallFeePolicy == "11302" || mCallFeePolicy == "11303")
                        mCallFeeValue = "0";

                    if (mCallFeeValue == "")
                        msgStr = "입금유형값을 선택하셔야 합니다";
                }
                else
                    msgStr = "입금유형값을 선택하셔야 합니다";
            }
            else
            {
                // Mode "0" writes fixed defaults and returns an empty message without reading any
                // control.
                mInsurance = "0";
                mInsuranceNum = "";
                mInsuranceStartDate = "";
                mInsuranceEndDate = "";
                mCallFeePolicy = "0";
                mCallFeeValue = "0";
            }

            return msgStr;
        }

        private void SetPolicyValue(string pCD)
        {
            // Only types 11304 and 11305 leave the value editable; every other type disables both
            // controls.
            callFeeValue1.Enabled = (pCD == "11304" || pCD == "11305");
            callFeeValue2.Enabled = (pCD == "11304" || pCD == "11305");
        }

        private void callFeePolicy_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // SelectionChangeCommitted fires only for user changes, not for SelectedIndex set in
            // code, which is why SetInfo calls SetPolicyValue itself.
            SetPolicyValue(callFeePolicy.SelectedValue.ToString());
        }
    }
}
