/*
 * Edits one insurance record: a company code picked from a bound list, a policy number, and start
 * and end dates that each sit behind a checkbox. SetInsurance loads the list and default dates,
 * the user edits, and GetInsurance copies the controls into the four public string fields for the
 * caller to read. The radio buttons and checkboxes only switch controls on or off; they store
 * nothing themselves.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Client.Driver.Common;

namespace Client.Driver
{
	/// <summary>
	/// DriverIncE에 대한 요약 설명입니다.
	/// </summary>
	public class DriverIncE : System.Windows.Forms.UserControl
	{
		private System.Windows.Forms.DateTimePicker insuranceEndDate;
		private System.Windows.Forms.RadioButton insuranceTypeA;
		private System.Windows.Forms.ComboBox insurance;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.GroupBox grp;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.RadioButton insuranceTypeB;
		private System.Windows.Forms.TextBox insuranceNum;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.DateTimePicker insuranceStartDate;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.CheckBox insuranceEndYN;
		private System.Windows.Forms.CheckBox insuranceStartYN;
		/// <summary>
		/// Results of GetInsurance; each stays "" until that method runs.
		/// </summary>
		public string mInsurance = "";
		public string mInsuranceNum = "";
		public string mInsuranceStartDate = "";
		public string mInsuranceEndDate = "";
		private System.ComponentModel.IContainer components = null;

		public DriverIncE()
		{
			this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true); 
            this.SetStyle(ControlStyles.UserPaint, true); 
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true); 
			InitializeComponent();
		}

		private void insuranceTypeA_Click(object sender, System.EventArgs e)
		{
			// This runs on Click, not on a checked change, so controls are re-enabled only when
			// the user picks A. GetInsurance still reads both controls whether they are enabled or
			// not.
			if (this.insuranceTypeA.Checked)
			{
				insuranceNum.Enabled = true;
				insurance.Enabled = true;
			}
		}

		private void insuranceTypeB_Click(object sender, System.EventArgs e)
		{
			if (this.insuranceTypeB.Checked)
			{
				insuranceNum.Enabled = false;
				insurance.Enabled = false;
			}
		}

		public void SetInsurance()
		{
				insurance.DisplayMember = "name";
				insurance.ValueMember = "value";
				// DisplayMember and ValueMember are set before DataSource so the bound list shows
				// the name column and returns the value column; index 0 then selects the first
				// code.
				insurance.DataSource = clsComn.GetCodeList("106");
				insurance.SelectedIndex = 0;

			insuranceStartDate.Text = System.DateTime.Now.Date.ToString();
			// AddMonths keeps the day where it can and clamps it otherwise, so a start of
			// 2011-08-02 gives 2011-09-02 and a start of 2011-01-31 gives 2011-02-28.
			insuranceEndDate.Text = System.DateTime.Now.Date.AddMonths(1).ToString();
		}

		public void GetInsurance()
		{
				mInsurance = insurance.SelectedValue.ToString();
				mInsuranceNum = insuranceNum.Text;
				// An unchecked box yields "" so the start date is left blank. A checked one gives the
				// picker's date as yyyyMMdd, turning 2011-08-02 into "20110802"; 1999-01-01 gives "".
				mInsuranceStartDate = insuranceStartYN.Checked ? insuranceStartDate.Value.ToString("yyyyMMdd").Replace("19990101", "") : "";
				mInsuranceEndDate = insuranceEndYN.Checked ? insuranceEndDate.Value.ToString("yyyyMMdd").Replace("19990101", "") : "";
		}

		private void insuranceStartYN_CheckedChanged(object sender, System.EventArgs e)
		{
			// Unchecking greys out the picker, in step with GetInsurance, which then returns ""
			// for that date.
			this.insuranceStartDate.Enabled = this.insuranceStartYN.Checked;
		}

		private void insuranceEndYN_CheckedChanged(object sender, System.EventArgs e)
		{
			this.insuranceEndDate.Enabled = this.insuranceEndYN.Checked;
		}

		/// <summary> 
		/// 사용 중인 모든 리소스를 정리합니다.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form 디자이너에서 생성한 코드
		/// <summary> 
		/// 디자이너 지원에 필요한 메서드입니다. 
		/// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
		/// </summary>
		private void InitializeComponent()
		{
			this.insuranceEndDate = new System.Windows.Forms.DateTimePicker();
			this.insuranceTypeA = new System.Windows.Forms.RadioButton();
			this.insurance = new System.Windows.Forms.ComboBox();
			this.label15 = new System.Windows.Forms.Label();
			this.label17 = new System.Windows.Forms.Label();
			this.grp = new System.Windows.Forms.GroupBox();
			this.insuranceStartYN = new System.Windows.Forms.CheckBox();
			this.insuranceEndYN = new System.Windows.Forms.CheckBox();
			this.insuranceStartDate = new System.Windows.Forms.DateTimePicker();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.insuranceTypeB = new System.Windows.Forms.RadioButton();
			this.insuranceNum = new System.Windows.Forms.TextBox();
			this.label11 = new System.Windows.Forms.Label();
			this.grp.SuspendLayout();
			this.SuspendLayout();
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
			// insuranceTypeA
			// 
			this.insuranceTypeA.AutoSize = true;
			this.insuranceTypeA.Checked = true;
			this.insuranceTypeA.ForeColor = System.Drawing.SystemColors.ControlText;
			this.insuranceTypeA.Location = new System.Drawing.Point(83, 20);
			this.insuranceTypeA.Name = "insuranceTypeA";
			this.insuranceTypeA.Size = new System.Drawing.Size(71, 16);
			this.insuranceTypeA.TabIndex = 390;
			this.insuranceTypeA.TabStop = true;
			this.insuranceTypeA.Text = "단체보험";
			this.insuranceTypeA.UseVisualStyleBackColor = true;
			this.insuranceTypeA.Click += new System.EventHandler(this.insuranceTypeA_Click);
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
			this.label15.Text = "보험회사";
			this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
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
			this.label17.Text = "보험번호";
			this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// grp
			// 
			this.grp.Controls.Add(this.insuranceStartYN);
			this.grp.Controls.Add(this.insuranceEndYN);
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
			this.grp.TabIndex = 396;
			this.grp.TabStop = false;
			this.grp.Text = "보험정보변경";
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
			this.insuranceStartYN.TabIndex = 403;
			this.insuranceStartYN.UseVisualStyleBackColor = true;
			this.insuranceStartYN.CheckedChanged += new System.EventHandler(this.insuranceStartYN_CheckedChanged);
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
			this.insuranceEndYN.TabIndex = 402;
			this.insuranceEndYN.UseVisualStyleBackColor = true;
			this.insuranceEndYN.CheckedChanged += new System.EventHandler(this.insuranceEndYN_CheckedChanged);
			// 
			// insuranceStartDate
			// 
			this.insuranceStartDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.insuranceStartDate.Location = new System.Drawing.Point(99, 64);
			this.insuranceStartDate.Name = "insuranceStartDate";
			this.insuranceStartDate.Size = new System.Drawing.Size(87, 21);
			this.insuranceStartDate.TabIndex = 401;
			this.insuranceStartDate.Value = new System.DateTime(2011, 8, 2, 0, 0, 0, 0);
			// 
			// label2
			// 
			this.label2.BackColor = System.Drawing.Color.Azure;
			this.label2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label2.ForeColor = System.Drawing.SystemColors.ControlText;
			this.label2.Location = new System.Drawing.Point(9, 65);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(70, 21);
			this.label2.TabIndex = 400;
			this.label2.Text = "보험시작일";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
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
			this.insuranceTypeB.Location = new System.Drawing.Point(152, 20);
			this.insuranceTypeB.Name = "insuranceTypeB";
			this.insuranceTypeB.Size = new System.Drawing.Size(71, 16);
			this.insuranceTypeB.TabIndex = 391;
			this.insuranceTypeB.Text = "개인보험";
			this.insuranceTypeB.UseVisualStyleBackColor = true;
			this.insuranceTypeB.Click += new System.EventHandler(this.insuranceTypeB_Click);
			// 
			// insuranceNum
			// 
			this.insuranceNum.ImeMode = System.Windows.Forms.ImeMode.Hangul;
			this.insuranceNum.Location = new System.Drawing.Point(259, 40);
			this.insuranceNum.Name = "insuranceNum";
			this.insuranceNum.Size = new System.Drawing.Size(104, 21);
			this.insuranceNum.TabIndex = 388;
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
			this.label11.Text = "본사선택";
			this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// DriverIncE
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.ControlLightLight;
			this.Controls.Add(this.grp);
			this.DoubleBuffered = true;
			this.Name = "DriverIncE";
			this.Size = new System.Drawing.Size(377, 102);
			this.grp.ResumeLayout(false);
			this.grp.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion

	}
}
