/*
 * A Windows Forms user control shows and edits a driver's insurance: the insurance company, the
 * policy number, and the start and end dates, all inside one group box. SetInsurance loads the
 * company list (code list "106") into the combo box and fills every control from the given
 * strings. GetInsurance reads the controls back into the public m-fields. SetInsurance must run
 * first, so the combo has a data source and a selected item before GetInsurance reads it.
 */
using Client.Driver.Common;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Client.Driver
{
    public class DriverInfoIncF : UserControl
    {
        #region ▶ Member Variables 《Update : 2011.02.28》
        /// <summary>
        /// These public fields hold what GetInsurance last read. They stay empty until it runs, and
        /// SetInsurance does not write to them.
        /// </summary>
        public string mInsurance = "";
        public string mInsuranceNum = "";
        public string mInsuranceStartDate = "";
        public string mInsuranceEndDate = "";
        #endregion

        public DriverInfoIncF()
        {
            // Double buffering, together with user paint done entirely in WM_PAINT, draws the
            // control off-screen first to cut flicker.
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            InitializeComponent();
        }

        #region ▶ Methods 《Update : 2011.02.28》
        /// <summary>
        /// Set Insurance
        /// </summary>
        /// <param name="pInsurance"></param>
        /// <param name="pInsuranceNum"></param>
        /// <param name="pInsuranceStartDate"></param>
        /// <param name="pInsuranceEndDate"></param>
        public void SetInsurance(string pInsurance, string pInsuranceNum, string pInsuranceStartDate, string pInsuranceEndDate)
        {
            //Insurance
            insurance.DisplayMember = "name";
            insurance.ValueMember = "value";
            insurance.DataSource = clsComn.GetCodeList("106");
            insurance.SelectedValue = pInsurance;
            // If pInsurance matches no item's value, the selection stays at -1, so the first entry
            // in the list is chosen.
            if (insurance.SelectedIndex == -1) insurance.SelectedIndex = 0;

            insuranceNum.Text = pInsuranceNum;
            // The date strings are assigned through the pickers' Text, so each one has to parse as
            // a date.
            insuranceStartDate.Text = pInsuranceStartDate;
            insuranceEndDate.Text = pInsuranceEndDate;
        }

        /// <summary>
        /// Get Insurance
        /// </summary>
        public void GetInsurance()
        {
            // insurance
            mInsurance = insurance.SelectedValue.ToString();
            mInsuranceNum = insuranceNum.Text;
            // Dates come back as plain digits: the picker's date 2011-08-02 becomes "20110802"
            // whatever the culture's short-date pattern. The date 1999-01-01 gives an empty result.
            mInsuranceStartDate = insuranceStartDate.Value.ToString("yyyyMMdd").Replace("19990101", "");
            mInsuranceEndDate = insuranceEndDate.Value.ToString("yyyyMMdd").Replace("19990101", "");
        }
        #endregion

        #region ▶ Control Events 《Update : 2011.02.28》

        #endregion

        #region ▶ Designer
        private Label label5;
        private DateTimePicker insuranceEndDate;
        private TextBox insuranceNum;
        private ComboBox insurance;
        private GroupBox groupBox2;
        private Label label6;
        private Label label17;
        private Label label1;
        private DateTimePicker insuranceStartDate;
        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The control lays out four caption labels, a combo box, a text box and two short-format
        /// date pickers inside a 346×69 group box.
        /// </summary>
        private void InitializeComponent()
        {
            this.label5 = new Label();
            this.insuranceEndDate = new DateTimePicker();
            this.insuranceNum = new TextBox();
            this.insurance = new ComboBox();
            this.groupBox2 = new GroupBox();
            this.label6 = new Label();
            this.label17 = new Label();
            this.label1 = new Label();
            this.insuranceStartDate = new DateTimePicker();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // label5
            // 
            this.label5.BackColor = Color.Azure;
            this.label5.BorderStyle = BorderStyle.FixedSingle;
            this.label5.ForeColor = SystemColors.ControlText;
            this.label5.Location = new Point(175, 42);
            this.label5.Name = "label5";
            this.label5.Size = new Size(70, 21);
            this.label5.TabIndex = 397;
            this.label5.Text = "보험만료일";
            this.label5.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // insuranceEndDate
            // 
            this.insuranceEndDate.Format = DateTimePickerFormat.Short;
            this.insuranceEndDate.Location = new Point(248, 42);
            this.insuranceEndDate.Name = "insuranceEndDate";
            this.insuranceEndDate.Size = new Size(87, 21);
            this.insuranceEndDate.TabIndex = 398;
            this.insuranceEndDate.Value = new DateTime(2011, 8, 2, 0, 0, 0, 0);
            // 
            // insuranceNum
            // 
            this.insuranceNum.ImeMode = ImeMode.Hangul;
            this.insuranceNum.Location = new Point(248, 17);
            this.insuranceNum.Name = "insuranceNum";
            this.insuranceNum.Size = new Size(87, 21);
            this.insuranceNum.TabIndex = 399;
            // 
            // insurance
            // 
            this.insurance.DropDownHeight = 200;
            this.insurance.DropDownStyle = ComboBoxStyle.DropDownList;
            this.insurance.FormattingEnabled = true;
            this.insurance.IntegralHeight = false;
            this.insurance.Location = new Point(82, 18);
            this.insurance.Name = "insurance";
            this.insurance.Size = new Size(87, 20);
            this.insurance.TabIndex = 396;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.insuranceStartDate);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.insuranceEndDate);
            this.groupBox2.Controls.Add(this.insuranceNum);
            this.groupBox2.Controls.Add(this.insurance);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.label17);
            this.groupBox2.ForeColor = SystemColors.GradientActiveCaption;
            this.groupBox2.Location = new Point(3, 3);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(346, 69);
            this.groupBox2.TabIndex = 5;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "보험정보";
            // 
            // label6
            // 
            this.label6.BackColor = Color.Azure;
            this.label6.BorderStyle = BorderStyle.FixedSingle;
            this.label6.ForeColor = SystemColors.ControlText;
            this.label6.Location = new Point(9, 17);
            this.label6.Name = "label6";
            this.label6.Size = new Size(70, 21);
            this.label6.TabIndex = 394;
            this.label6.Text = "보험회사";
            this.label6.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label17
            // 
            this.label17.BackColor = Color.Azure;
            this.label17.BorderStyle = BorderStyle.FixedSingle;
            this.label17.ForeColor = SystemColors.ControlText;
            this.label17.Location = new Point(175, 17);
            this.label17.Name = "label17";
            this.label17.Size = new Size(70, 21);
            this.label17.TabIndex = 395;
            this.label17.Text = "보험번호";
            this.label17.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.BackColor = Color.Azure;
            this.label1.BorderStyle = BorderStyle.FixedSingle;
            this.label1.ForeColor = SystemColors.ControlText;
            this.label1.Location = new Point(9, 42);
            this.label1.Name = "label1";
            this.label1.Size = new Size(70, 21);
            this.label1.TabIndex = 408;
            this.label1.Text = "보험시작일";
            this.label1.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // insuranceStartDate
            // 
            this.insuranceStartDate.Format = DateTimePickerFormat.Short;
            this.insuranceStartDate.Location = new Point(82, 42);
            this.insuranceStartDate.Name = "insuranceStartDate";
            this.insuranceStartDate.Size = new Size(87, 21);
            this.insuranceStartDate.TabIndex = 409;
            this.insuranceStartDate.Value = new DateTime(2011, 8, 2, 0, 0, 0, 0);
            // 
            // DriverInfoIncF
            // 
            this.AutoScaleDimensions = new SizeF(7F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.ControlLightLight;
            this.Controls.Add(this.groupBox2);
            this.DoubleBuffered = true;
            this.Name = "DriverInfoIncF";
            this.Size = new Size(354, 78);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
