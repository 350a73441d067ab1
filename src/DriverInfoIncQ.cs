/*
 * Edits a stored insurance record. SetInsurance binds the company code list, selects the caller's
 * code and fills the number and dates, and GetInsurance copies the controls back into four public
 * string fields, which stay "" until it runs. Both dates are read every time.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Client.Driver.Common;

namespace Client.Driver
{
	/// <summary>
	/// DriverInfoIncQ에 대한 요약 설명입니다.
	/// </summary>
	public class DriverInfoIncQ : System.Windows.Forms.UserControl
	{
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.DateTimePicker insuranceEndDate;
		private System.Windows.Forms.TextBox insuranceNum;
		private System.Windows.Forms.ComboBox insurance;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.DateTimePicker insuranceStartDate;
		public string mInsurance = "";
		public string mInsuranceNum = "";
		public string mInsuranceStartDate = "";
		public string mInsuranceEndDate = "";

		private System.ComponentModel.IContainer components = null;

		public DriverInfoIncQ()
		{
			// These style flags are set before InitializeComponent, so buffered painting applies
			// once the controls exist.
			this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true); 
            this.SetStyle(ControlStyles.UserPaint, true); 
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true); 

			// 이 호출은 Windows.Forms 폼 디자이너에 필요합니다.
			InitializeComponent();
		}

		/// <summary> 
		/// 사용 중인 모든 리소스를 정리합니다.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The components container is released only when disposing is true; base.Dispose
			// always runs.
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
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.label1 = new System.Windows.Forms.Label();
			this.insuranceStartDate = new System.Windows.Forms.DateTimePicker();
			this.label5 = new System.Windows.Forms.Label();
			this.insuranceEndDate = new System.Windows.Forms.DateTimePicker();
			this.insuranceNum = new System.Windows.Forms.TextBox();
			this.insurance = new System.Windows.Forms.ComboBox();
			this.label6 = new System.Windows.Forms.Label();
			this.label17 = new System.Windows.Forms.Label();
			this.groupBox2.SuspendLayout();
			this.SuspendLayout();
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
			this.groupBox2.ForeColor = System.Drawing.SystemColors.GradientActiveCaption;
			this.groupBox2.Location = new System.Drawing.Point(3, 3);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(346, 69);
			this.groupBox2.TabIndex = 3;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "보험정보";
			// 
			// label1
			// 
			this.label1.BackColor = System.Drawing.Color.Azure;
			this.label1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label1.ForeColor = System.Drawing.SystemColors.ControlText;
			this.label1.Location = new System.Drawing.Point(9, 42);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(70, 21);
			this.label1.TabIndex = 402;
			this.label1.Text = "보험시작일";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// insuranceStartDate
			// 
			this.insuranceStartDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.insuranceStartDate.Location = new System.Drawing.Point(82, 42);
			this.insuranceStartDate.Name = "insuranceStartDate";
			this.insuranceStartDate.Size = new System.Drawing.Size(87, 21);
			this.insuranceStartDate.TabIndex = 403;
			this.insuranceStartDate.Value = new System.DateTime(2011, 8, 2, 0, 0, 0, 0);
			// 
			// label5
			// 
			this.label5.BackColor = System.Drawing.Color.Azure;
			this.label5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label5.ForeColor = System.Drawing.SystemColors.ControlText;
			this.label5.Location = new System.Drawing.Point(175, 42);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(70, 21);
			this.label5.TabIndex = 397;
			this.label5.Text = "보험만료일";
			this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// insuranceEndDate
			// 
			this.insuranceEndDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.insuranceEndDate.Location = new System.Drawing.Point(248, 42);
			this.insuranceEndDate.Name = "insuranceEndDate";
			this.insuranceEndDate.Size = new System.Drawing.Size(87, 21);
			this.insuranceEndDate.TabIndex = 398;
			this.insuranceEndDate.Value = new System.DateTime(2011, 8, 2, 0, 0, 0, 0);
			// 
			// insuranceNum
			// 
			this.insuranceNum.ImeMode = System.Windows.Forms.ImeMode.Hangul;
			this.insuranceNum.Location = new System.Drawing.Point(248, 17);
			this.insuranceNum.Name = "insuranceNum";
			this.insuranceNum.Size = new System.Drawing.Size(87, 21);
			this.insuranceNum.TabIndex = 399;
			// 
			// insurance
			// 
			this.insurance.DropDownHeight = 200;
			this.insurance.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.insurance.FormattingEnabled = true;
			this.insurance.IntegralHeight = false;
			this.insurance.Location = new System.Drawing.Point(82, 18);
			this.insurance.Name = "insurance";
			this.insurance.Size = new System.Drawing.Size(87, 20);
			this.insurance.TabIndex = 396;
			// 
			// label6
			// 
			this.label6.BackColor = System.Drawing.Color.Azure;
			this.label6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label6.ForeColor = System.Drawing.SystemColors.ControlText;
			this.label6.Location = new System.Drawing.Point(9, 17);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(70, 21);
			this.label6.TabIndex = 394;
			this.label6.Text = "보험회사";
			this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label17
			// 
			this.label17.BackColor = System.Drawing.Color.Azure;
			this.label17.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label17.ForeColor = System.Drawing.SystemColors.ControlText;
			this.label17.Location = new System.Drawing.Point(175, 17);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(70, 21);
			this.label17.TabIndex = 395;
			this.label17.Text = "보험번호";
			this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// DriverInfoIncQ
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.ControlLightLight;
			this.Controls.Add(this.groupBox2);
			this.DoubleBuffered = true;
			this.Name = "DriverInfoIncQ";
			this.Size = new System.Drawing.Size(354, 78);
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion

		public void SetInsurance(string pInsurance, string pInsuranceNum, string pInsuranceStartDate, string pInsuranceEndDate)
		{
			insurance.DisplayMember = "name";
			insurance.ValueMember = "value";
			insurance.DataSource = clsComn.GetCodeList("106");
			// This is matched against the items bound by the line above, so the order matters. An
			// unmatched code leaves SelectedIndex at -1, and the first entry is chosen instead.
			insurance.SelectedValue = pInsurance;
			if (insurance.SelectedIndex == -1) insurance.SelectedIndex = 0;
			insuranceNum.Text = pInsuranceNum;
			insuranceStartDate.Text = pInsuranceStartDate;
			insuranceEndDate.Text = pInsuranceEndDate;
		}

		public void GetInsurance()
		{
			// SelectedValue comes from the value column named by ValueMember in SetInsurance, so
			// this relies on that binding.
			this.mInsurance = insurance.SelectedValue.ToString();
			this.mInsuranceNum = insuranceNum.Text;
			// The picker's date as yyyyMMdd, so 2011-08-02 yields "20110802" under any short-date
			// format; the date 1999-01-01 gives "".
			this.mInsuranceStartDate = insuranceStartDate.Value.ToString("yyyyMMdd").Replace("19990101", "");
			this.mInsuranceEndDate = insuranceEndDate.Value.ToString("yyyyMMdd").Replace("19990101", "");
		}
	}
}
