/*
 * Collects one driver's deposit-type settings and pickup-vehicle details in a small input panel. A
 * caller fills the lists with SetItem, then resets the panel with SetInfoClear or loads a record
 * with SetInfo, and finally calls GetPolicy, which copies the screen values into the public m*
 * fields and returns a validation message. The selected deposit type decides, through
 * SetPolicyValue, whether the value inputs are enabled. SetItem decides whether the value appears
 * as a drop-down list or as a text box placed in the same spot.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Client.Driver.Common;

namespace Client.Driver
{
    /// <summary>
    /// 대리운전(10001) 입금유형, 입금유형값과 픽업차량 (지사가 픽업을 쓸 때만 입력)
    /// </summary>
    public class DriverInfoCallfee : System.Windows.Forms.UserControl
    {
        private System.Windows.Forms.ComboBox callFeePolicy;
        /// <summary>
        /// callFeeValue1 and callFeeValue2 sit at the same position and size. SetItem keeps one of
        /// them visible, and GetPolicy picks which one to read from the selected deposit type.
        /// </summary>
        private System.Windows.Forms.ComboBox callFeeValue1;
        private System.Windows.Forms.TextBox callFeeValue2;
        private System.Windows.Forms.CheckBox pickupRunDrYN;
        private System.Windows.Forms.TextBox pickupRunDrCarNum;
        private System.Windows.Forms.TextBox pickupRunDrCarName;
        private System.Windows.Forms.ComboBox pickupCarType;

        /// <summary>
        /// These are filled only by GetPolicy, and the caller reads them after it returns.
        /// </summary>
        public string mCallFeePolicy = "";
        public string mCallFeeValue = "";
        public string mPickupCarType = "";
        public string mPickupRunDrCarName = "";
        public string mPickupRunDrCarNum = "";
        public string mPickupRunDrYN = "";

        public DriverInfoCallfee()
        {
            SetStyle(System.Windows.Forms.ControlStyles.OptimizedDoubleBuffer, true);
            SetStyle(System.Windows.Forms.ControlStyles.UserPaint, true);
            SetStyle(System.Windows.Forms.ControlStyles.AllPaintingInWmPaint, true);

            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.callFeePolicy = new System.Windows.Forms.ComboBox();
            this.callFeeValue1 = new System.Windows.Forms.ComboBox();
            this.callFeeValue2 = new System.Windows.Forms.TextBox();
            this.pickupRunDrYN = new System.Windows.Forms.CheckBox();
            this.pickupRunDrCarNum = new System.Windows.Forms.TextBox();
            this.pickupRunDrCarName = new System.Windows.Forms.TextBox();
            this.pickupCarType = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();

            AddInput("입금유형", 3, 7, this.callFeePolicy, 183);
            AddInput("입금유형값", 270, 7, this.callFeeValue1, 95);
            this.callFeeValue2.Location = this.callFeeValue1.Location;
            this.callFeeValue2.Size = this.callFeeValue1.Size;
            this.Controls.Add(this.callFeeValue2);
            this.callFeePolicy.SelectionChangeCommitted += new System.EventHandler(this.callFeePolicy_SelectionChangeCommitted);

            this.pickupRunDrYN.Location = new System.Drawing.Point(3, 32);
            this.pickupRunDrYN.Size = new System.Drawing.Size(80, 18);
            this.pickupRunDrYN.Text = "픽업운행";
            this.Controls.Add(this.pickupRunDrYN);
            AddInput("픽업차량번호", 85, 30, this.pickupRunDrCarNum, 95);
            AddInput("픽업차량명", 270, 30, this.pickupRunDrCarName, 95);
            AddInput("차량종류", 439, 30, this.pickupCarType, 87);

            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.DoubleBuffered = true;
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Name = "DriverInfoCallfee";
            this.Size = new System.Drawing.Size(691, 80);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// 제목 라벨(70)과 입력 컨트롤을 한 줄에 놓는다
        /// </summary>
        private void AddInput(string pTitle, int x, int y, Control pInput, int pWidth)
        {
            Label label = new Label();
            label.BackColor = System.Drawing.Color.PaleTurquoise;
            label.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            label.Location = new System.Drawing.Point(x, y);
            label.Size = new System.Drawing.Size(70, 21);
            label.Text = pTitle;
            label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            // DropDownList lets the user pick only listed items, so typed text can't become the
            // selection.
            if (pInput is ComboBox) ((ComboBox)pInput).DropDownStyle = ComboBoxStyle.DropDownList;
            // The input starts 2 pixels right of the 70-wide label. A row at x 270 puts its input
            // at 342, and with width 95 it ends at 437, just before the next label at 439.
            pInput.Location = new System.Drawing.Point(x + 72, y);
            pInput.Size = new System.Drawing.Size(pWidth, 21);

            this.Controls.Add(label);
            this.Controls.Add(pInput);
        }

        /// <summary>
        /// 입금유형 목록과 입금유형값 목록 (값이 한 건이면 텍스트로 보인다)
        /// </summary>
        public void SetItem(DataTable dtPolicy, DataTable dtPolicyValue)
        {
            // Both lists bind column NM as the shown text and CD as the value read back through
            // SelectedValue.
            callFeePolicy.DataSource = dtPolicy;
            callFeePolicy.DisplayMember = "NM";
            callFeePolicy.ValueMember = "CD";

            // With more than one value row the drop-down is bound. With one row, its CD goes into
            // the text box instead.
            if (dtPolicyValue.Rows.Count > 1)
            {
                callFeeValue1.DataSource = dtPolicyValue;
                callFeeValue1.DisplayMember = "NM";
                callFeeValue1.ValueMember = "CD";
            }
            else
                callFeeValue2.Text = dtPolicyValue.Rows[0]["CD"].ToString();

            // One of the two value inputs stays visible, matching the branch above.
            callFeeValue1.Visible = dtPolicyValue.Rows.Count > 1;
            callFeeValue2.Visible = dtPolicyValue.Rows.Count <= 1;
        }

        /// <summary>
        /// 기본값. 픽업 항목은 지사가 픽업을 쓸 때(pPickupUseYN "Y")만 입력할 수 있다
        /// </summary>
        public void SetInfoClear(string pPickupUseYN)
        {
            // Resetting to the first item happens only when the list already has a selection, so
            // an unbound or empty list is not indexed.
            if (callFeePolicy.SelectedIndex > -1)
                callFeePolicy.SelectedIndex = 0;
            if (callFeeValue1.SelectedIndex > -1)
                callFeeValue1.SelectedIndex = 0;
            callFeeValue2.Text = "0";

            // The car-type list is rebound on every reset, with LName shown and SName returned as
            // the value.
            pickupCarType.DataSource = clsDefine.GetCarSortQ();
            pickupCarType.DisplayMember = "LName";
            pickupCarType.ValueMember = "SName";
            pickupCarType.SelectedIndex = 0;
            pickupRunDrYN.Checked = false;
            pickupRunDrCarNum.Text = "";
            pickupRunDrCarName.Text = "";

            // Pickup inputs are editable only when the flag is exactly "Y". Any other value,
            // including empty, disables them.
            pickupRunDrYN.Enabled = pPickupUseYN == "Y";
            pickupRunDrCarNum.Enabled = pPickupUseYN == "Y";
            pickupRunDrCarName.Enabled = pPickupUseYN == "Y";
            pickupCarType.Enabled = pPickupUseYN == "Y";
        }

        public void SetInfo(string pCallFeePolicy, string pCallFeeValueName, string pCallFeeValue, string pWeekType
                           , string pPickupRunDrCarNum, string pPickupRunDrCarName, string pPickupRunDrYN, string pPickupCarType)
        {
            // FindString selects the first item whose shown text starts with the given name, or -1
            // when none does. The value inputs are enabled or disabled only when a non-empty name
            // matched.
            callFeePolicy.SelectedIndex = callFeePolicy.FindString(pCallFeePolicy);
            if (pCallFeePolicy != "" && callFeePolicy.SelectedIndex > -1)
                SetPolicyValue(callFeePolicy.SelectedValue.ToString());
            callFeeValue1.SelectedIndex = callFeeValue1.FindString(pCallFeeValueName);
            // The text box is set whichever value input is visible.
            callFeeValue2.Text = pCallFeeValue;

            pickupRunDrCarNum.Text = pPickupRunDrCarNum;
            pickupRunDrCarName.Text = pPickupRunDrCarName;
            pickupRunDrYN.Checked = pPickupRunDrYN == "Y";
            // An unknown car-type value leaves no selection, so the first item is chosen instead.
            pickupCarType.SelectedValue = pPickupCarType;
            if (pickupCarType.SelectedIndex == -1)
                pickupCarType.SelectedIndex = 0;
        }

        /// <summary>
        /// pMode "0" = 대리운전 미사용 (빈 값), 그 외에는 화면값을 m* 에 담고 확인 메시지를 돌려준다 ("" = 정상)
        /// </summary>
        public string GetPolicy(string pMode)
        {
            string msgStr = "";

            // Mode "0" writes fixed placeholder values, skips validation and returns an empty
            // message.
            if (pMode != "0")
            {
                if (callFeePolicy.SelectedIndex > -1)
                {
                    mCallFeePolicy = callFeePolicy.SelectedValue.ToString();

                    // Codes 11302 and 11304 read the value from the drop-down, and other codes
                    // read it from the text box. Codes 11301, 11302 and 11303 are then forced to
                    // "0", so for 11302 the drop-down value is overwritten. Code 11305 keeps the
                    // typed text, and 11304 keeps the selected CD or "" when nothing is selected.
                    if (mCallFeePolicy == "11302" || mCallFeePolicy == "11304")
                        mCallFeeValue = (callFeeValue1.SelectedIndex > -1) ? callFeeValue1.SelectedValue.ToString() : "";
                    else
                        mCallFeeValue = callFeeValue2.Text;

                    if (mCallFeePolicy == "11301" || mCallFeePolicy == "11302" || mCallFeePolicy == "11303")
                        mCallFeeValue = "0";
                }
                // An empty value, such as an unselected drop-down under 11304 or a blank text box,
                // produces the message, as does having no deposit type selected. The pickup fields
                // are still copied, so the caller gets them either way.
                if (callFeePolicy.SelectedIndex == -1 || mCallFeeValue == "")
                    msgStr = "입금유형값을 선택하셔야 합니다";

                mPickupRunDrYN = pickupRunDrYN.Checked ? "Y" : "N";
                mPickupRunDrCarNum = pickupRunDrCarNum.Text;
                mPickupRunDrCarName = pickupRunDrCarName.Text;
                mPickupCarType = pickupCarType.SelectedValue.ToString();
            }
            else
            {
                mCallFeePolicy = "0";
                mCallFeeValue = "0";
                mPickupRunDrYN = "N";
                mPickupRunDrCarNum = "";
                mPickupRunDrCarName = "";
                mPickupCarType = "0";
            }

            return msgStr;
        }

        private void SetPolicyValue(string pCD)
        {
            // Only codes 11304 and 11305 let the user edit the value, and both inputs are toggled
            // together whichever one is visible.
            callFeeValue1.Enabled = (pCD == "11304" || pCD == "11305");
            callFeeValue2.Enabled = (pCD == "11304" || pCD == "11305");
        }

        private void callFeePolicy_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // SelectionChangeCommitted fires on a user's committed choice and not on selection set
            // in code, which is why SetInfo calls SetPolicyValue itself.
            SetPolicyValue(callFeePolicy.SelectedValue.ToString());
        }
    }
}
