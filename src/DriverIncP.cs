/*
 * Collects a driver's insurance details in one grouped panel: a cover type, an insurer drop-down,
 * a policy number, and start and end dates that each have a tick box. SetInsurance fills the
 * drop-down from code list "106" and sets default dates. It must run first so the drop-down has
 * items and a selected value. Event handlers enable or disable the inputs to match the cover type
 * and the tick boxes. GetInsurance then copies the control state into the four public string
 * fields.
 */
#region Using Directives

using System;
using System.Drawing;
using System.Windows.Forms;
using Client.Driver.Common;

#endregion

namespace Client.Driver {
    public class DriverIncP : System.Windows.Forms.UserControl {
        private System.Windows.Forms.GroupBox grp;
        private System.Windows.Forms.DateTimePicker insuranceEndDate;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.RadioButton insuranceTypeB;
        public System.Windows.Forms.RadioButton insuranceTypeA;
        private System.Windows.Forms.ComboBox insurance;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox insuranceNum;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.DateTimePicker insuranceStartDate;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox insuranceEndYN;
        private System.Windows.Forms.CheckBox insuranceStartYN;

        /// <summary>
        /// These stay empty until GetInsurance runs, and later edits to the controls do not reach
        /// them until it runs again.
        /// </summary>
        public string mInsurance = "";
        public string mInsuranceNum = "";
        public string mInsuranceStartDate = "";
        public string mInsuranceEndDate = "";

        private System.ComponentModel.IContainer components = null;

        public DriverIncP() {
            // Drawing goes through an off-screen buffer, which cuts flicker when the panel is
            // redrawn.
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            InitializeComponent();
        }
        private void insuranceTypeA_Click(object sender, EventArgs e) {
            if (this.insuranceTypeA.Checked == true) {
                // Selecting monthly cover re-enables the fields and re-ticks the date boxes that
                // per-case cover cleared.
                this.insuranceNum.Enabled = true;
                this.insurance.Enabled = true;
                this.insuranceStartDate.Enabled = true;
                this.insuranceStartYN.Enabled = true;
                this.insuranceStartYN.Checked = true;
                this.insuranceEndDate.Enabled = true;
                this.insuranceEndYN.Enabled = true;
                this.insuranceEndYN.Checked = true;
            }
        }
        /// <summary>
        /// Per-case cover disables the number and both dates but leaves the insurer drop-down
        /// usable. Unticking the boxes also makes GetInsurance return empty dates.
        /// </summary>
        private void insuranceTypeB_Click(object sender, EventArgs e) {
            if (this.insuranceTypeB.Checked == true) {
                this.insuranceNum.Enabled = false;
                this.insuranceStartDate.Enabled = false;
                this.insuranceStartYN.Enabled = false;
                this.insuranceStartYN.Checked = false;
                this.insuranceEndDate.Enabled = false;
                this.insuranceEndYN.Enabled = false;
                this.insuranceEndYN.Checked = false;
            }
        }
        public void SetInsurance() {
            insurance.DisplayMember = "name";
            insurance.ValueMember = "value";
            insurance.DataSource = clsComn.GetCodeList("106");
            insurance.SelectedIndex = 0;
            insuranceStartDate.Text = DateTime.Now.Date.ToShortDateString();
            // AddMonths clamps to the end of the month, so 31 January gives the last day of
            // February.
            insuranceEndDate.Text = DateTime.Now.Date.AddMonths( 1 ).ToShortDateString();
        }
        public void GetInsurance() {
            // This reads the column set as ValueMember above. With no item selected, SelectedValue
            // is null, so SetInsurance must have run first.
            mInsurance = insurance.SelectedValue.ToString();
            mInsuranceNum = insuranceNum.Text;
            // A start date is returned only while its box is ticked, otherwise empty. The picker's
            // date is given as yyyyMMdd, so 2011-08-02 becomes "20110802" whatever the short-date
            // format; the date 1999-01-01 gives "".
            mInsuranceStartDate = insuranceStartYN.Checked ? insuranceStartDate.Value.ToString("yyyyMMdd").Replace("19990101", "") : "";
            mInsuranceEndDate = insuranceEndYN.Checked ? insuranceEndDate.Value.ToString("yyyyMMdd").Replace("19990101", "") : "";
        }

        /// <summary>
        /// The picker is enabled only while its box is ticked. This also runs when the type
        /// handlers tick or untick the box in code.
        /// </summary>
        private void insuranceStartYN_CheckedChanged(object sender, EventArgs e) {
            this.insuranceStartDate.Enabled = this.insuranceStartYN.Checked;
        }
        private void insuranceEndYN_CheckedChanged(object sender, EventArgs e) {
            this.insuranceEndDate.Enabled = this.insuranceEndYN.Checked;
        }
        /// <summary>
        /// This runs both when the button becomes checked and when it becomes unchecked. Switching
        /// cover type therefore fires both radio handlers, and each one changes the drop-down
        /// selection.
        /// </summary>
        private void insuranceTypeA_CheckedChanged(object sender, EventArgs e) {
            insurance.SelectedIndex = 0;
        }
        private void insuranceTypeB_CheckedChanged(object sender, EventArgs e) {
            insurance.SelectedValue = "10610";
        }

        protected override void Dispose(bool disposing) {
            if(disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls. Each CheckedChanged handler is attached after the initial Checked
        /// value is set, so none fires during construction. The picker dates set here are replaced
        /// once SetInsurance runs.
        /// </summary>
        private void InitializeComponent() {
            grp = new System.Windows.Forms.GroupBox();
            insuranceEndYN = new System.Windows.Forms.CheckBox();
            insuranceStartYN = new System.Windows.Forms.CheckBox();
            insuranceStartDate = new System.Windows.Forms.DateTimePicker();
            label2 = new System.Windows.Forms.Label();
            insuranceEndDate = new System.Windows.Forms.DateTimePicker();
            label1 = new System.Windows.Forms.Label();
            insuranceTypeB = new System.Windows.Forms.RadioButton();
            insuranceTypeA = new System.Windows.Forms.RadioButton();
            insurance = new System.Windows.Forms.ComboBox();
            label15 = new System.Windows.Forms.Label();
            insuranceNum = new System.Windows.Forms.TextBox();
            label17 = new System.Windows.Forms.Label();
            label11 = new System.Windows.Forms.Label();
            grp.SuspendLayout();
            this.SuspendLayout();
            // 
            // grp
            // 
            this.grp.Controls.Add(this.insuranceEndYN);
            this.grp.Controls.Add(this.insuranceStartYN);
            this.grp.Controls.Add(this.insuranceStartDate);
            this.grp.Controls.Add(this.label2);
            this.grp.Controls.Add(this.insuranceEndDate);
            this.grp.Controls.Add(this.label1);
            this.grp.Controls.Add(this.insuranceTypeB);
            this.grp.Controls.Add(this.insuranceTypeA);
            this.grp.Controls.Add(this.insurance);
            this.grp.Controls.Add(this.label15);
            this.grp.Controls.Add(this.insuranceNum);
            this.grp.Controls.Add(this.label17);
            this.grp.Controls.Add(this.label11);
            this.grp.ForeColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.grp.Location = new System.Drawing.Point(3, 3);
            this.grp.Name = "grp";
            this.grp.Size = new System.Drawing.Size(370, 96);
            this.grp.TabIndex = 393;
            this.grp.TabStop = false;
            // 
            // insuranceEndYN
            // 
            this.insuranceEndYN.AutoSize = true;
            this.insuranceEndYN.Checked = true;
            this.insuranceEndYN.CheckState = System.Windows.Forms.CheckState.Checked;
            this.insuranceEndYN.ForeColor = System.Drawing.SystemColors.ControlText;
            this.insuranceEndYN.Location = new System.Drawing.Point(260, 68);
            this.insuranceEndYN.Name = "insuranceEndYN";
            this.insuranceEndYN.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.insuranceEndYN.Size = new System.Drawing.Size(15, 14);
            this.insuranceEndYN.TabIndex = 401;
            this.insuranceEndYN.UseVisualStyleBackColor = true;
            this.insuranceEndYN.CheckedChanged += new System.EventHandler(this.insuranceEndYN_CheckedChanged);
            // 
            // insuranceStartYN
            // 
            this.insuranceStartYN.AutoSize = true;
            this.insuranceStartYN.Checked = true;
            this.insuranceStartYN.CheckState = System.Windows.Forms.CheckState.Checked;
            this.insuranceStartYN.ForeColor = System.Drawing.SystemColors.ControlText;
            this.insuranceStartYN.Location = new System.Drawing.Point(82, 68);
            this.insuranceStartYN.Name = "insuranceStartYN";
            this.insuranceStartYN.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.insuranceStartYN.Size = new System.Drawing.Size(15, 14);
            this.insuranceStartYN.TabIndex = 400;
            this.insuranceStartYN.UseVisualStyleBackColor = true;
            this.insuranceStartYN.CheckedChanged += new System.EventHandler(this.insuranceStartYN_CheckedChanged);
            // 
            // insuranceStartDate
            // 
            this.insuranceStartDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.insuranceStartDate.Location = new System.Drawing.Point(99, 64);
            this.insuranceStartDate.Name = "insuranceStartDate";
            this.insuranceStartDate.Size = new System.Drawing.Size(84, 21);
            this.insuranceStartDate.TabIndex = 395;
            this.insuranceStartDate.Value = new System.DateTime(2011, 8, 2, 0, 0, 0, 0);
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Azure;
            this.label2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label2.Location = new System.Drawing.Point(9, 64);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(70, 21);
            this.label2.TabIndex = 394;
            this.label2.Text = "보험시작일";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // insuranceEndDate
            // 
            this.insuranceEndDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.insuranceEndDate.Location = new System.Drawing.Point(276, 64);
            this.insuranceEndDate.Name = "insuranceEndDate";
            this.insuranceEndDate.Size = new System.Drawing.Size(87, 21);
            this.insuranceEndDate.TabIndex = 393;
            this.insuranceEndDate.Value = new System.DateTime(2011, 8, 2, 0, 0, 0, 0);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Azure;
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label1.Location = new System.Drawing.Point(187, 64);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(70, 21);
            this.label1.TabIndex = 392;
            this.label1.Text = "보험만료일";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // insuranceTypeB
            // 
            this.insuranceTypeB.AutoSize = true;
            this.insuranceTypeB.ForeColor = System.Drawing.SystemColors.ControlText;
            this.insuranceTypeB.Location = new System.Drawing.Point(158, 20);
            this.insuranceTypeB.Name = "insuranceTypeB";
            this.insuranceTypeB.Size = new System.Drawing.Size(75, 16);
            this.insuranceTypeB.TabIndex = 391;
            this.insuranceTypeB.Text = "건별 보험";
            this.insuranceTypeB.UseVisualStyleBackColor = true;
            this.insuranceTypeB.Click += new System.EventHandler(this.insuranceTypeB_Click);
            this.insuranceTypeB.CheckedChanged += new System.EventHandler(this.insuranceTypeB_CheckedChanged);
            // 
            // insuranceTypeA
            // 
            this.insuranceTypeA.AutoSize = true;
            this.insuranceTypeA.Checked = true;
            this.insuranceTypeA.ForeColor = System.Drawing.SystemColors.ControlText;
            this.insuranceTypeA.Location = new System.Drawing.Point(83, 20);
            this.insuranceTypeA.Name = "insuranceTypeA";
            this.insuranceTypeA.Size = new System.Drawing.Size(75, 16);
            this.insuranceTypeA.TabIndex = 390;
            this.insuranceTypeA.TabStop = true;
            this.insuranceTypeA.Text = "월별 보험";
            this.insuranceTypeA.UseVisualStyleBackColor = true;
            this.insuranceTypeA.Click += new System.EventHandler(this.insuranceTypeA_Click);
            this.insuranceTypeA.CheckedChanged += new System.EventHandler(this.insuranceTypeA_CheckedChanged);
            // 
            // insurance
            // 
            this.insurance.DropDownHeight = 200;
            this.insurance.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.insurance.FormattingEnabled = true;
            this.insurance.IntegralHeight = false;
            this.insurance.Location = new System.Drawing.Point(82, 41);
            this.insurance.Name = "insurance";
            this.insurance.Size = new System.Drawing.Size(101, 20);
            this.insurance.TabIndex = 389;
            // 
            // label15
            // 
            this.label15.BackColor = System.Drawing.Color.Azure;
            this.label15.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label15.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label15.Location = new System.Drawing.Point(9, 41);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(70, 21);
            this.label15.TabIndex = 354;
            this.label15.Text = "보험 회사";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // insuranceNum
            // 
            this.insuranceNum.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.insuranceNum.Location = new System.Drawing.Point(259, 40);
            this.insuranceNum.Name = "insuranceNum";
            this.insuranceNum.Size = new System.Drawing.Size(104, 21);
            this.insuranceNum.TabIndex = 388;
            // 
            // label17
            // 
            this.label17.BackColor = System.Drawing.Color.Azure;
            this.label17.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label17.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label17.Location = new System.Drawing.Point(187, 40);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(69, 21);
            this.label17.TabIndex = 355;
            this.label17.Text = "보험 번호";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label11
            // 
            this.label11.BackColor = System.Drawing.Color.Azure;
            this.label11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label11.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label11.Location = new System.Drawing.Point(9, 18);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(70, 21);
            this.label11.TabIndex = 353;
            this.label11.Text = "보험 유형";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // DriverIncP
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.Controls.Add(this.grp);
            this.DoubleBuffered = true;
            this.Name = "DriverIncP";
            this.Size = new System.Drawing.Size(377, 102);
            grp.ResumeLayout(false);
            grp.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
