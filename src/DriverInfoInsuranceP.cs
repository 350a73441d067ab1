/*
 * A Windows Forms user control that shows and edits a driver's insurance settings in two parallel
 * groups of controls: an upper group with Azure labels and a lower group with Beige labels, whose
 * fields carry "Con" in their names. The caller first runs SetInfoClear and SetConInfoClear, which
 * bind the company combos to clsComn.GetCodeList("106") and reset every field. It then runs
 * SetInfo and SetConInfo, which load stored values and enable or lock controls according to status
 * flags and codes. Last, GetPolicy and GetConPolicy copy the control state into the public m*
 * string fields, which the caller reads. The status-button click handlers and the chkSimg* fields
 * written by SetInfo and SetConInfo both decide the join flag and status code that GetPolicy and
 * GetConPolicy produce.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Client.Driver.Common;

namespace Client.Driver
{
    /// <summary>
    /// SimgIncN, SimgIncY, SimgIncP and SimgIncD are radio buttons placed directly on this control,
    /// so Windows Forms keeps them mutually exclusive. SimgConIncN and SimgConIncY are check boxes,
    /// so their click handlers and the Set methods have to clear one another by hand.
    /// </summary>
    public class DriverInfoInsuranceP : System.Windows.Forms.UserControl
	{
		private System.Windows.Forms.Label label1;
		public System.Windows.Forms.RadioButton SimgIncN;
		public System.Windows.Forms.RadioButton SimgIncY;
		public System.Windows.Forms.RadioButton SimgIncP;
		public System.Windows.Forms.RadioButton SimgIncD;
		public System.Windows.Forms.ComboBox SimgStatusType;
		private System.Windows.Forms.Label label2;
		public PulseButton.PulseButton simgIncStatus;
		public System.Windows.Forms.CheckBox SimgJoinYN;
		private System.Windows.Forms.Label label3;
		public System.Windows.Forms.DateTimePicker insuranceStartDate;
		private System.Windows.Forms.Label label4;
		public System.Windows.Forms.DateTimePicker insuranceEndDate;
		private System.Windows.Forms.Label label5;
		public System.Windows.Forms.ComboBox insurance;
		private System.Windows.Forms.Label label6;
		public System.Windows.Forms.TextBox insuranceNum;
		private System.Windows.Forms.Label label7;

        /// <summary>
        /// These hold "Y" or "N", mirroring the radio buttons each time GetPolicy runs. mSimgIncY
        /// can also become "D" or "P".
        /// </summary>
        public string mSimgIncN = "";
        public string mSimgIncY = "";
        public string mSimgIncP = "";
        /// <summary>
        /// The caller reads these upper-group insurance values after GetPolicy has filled them,
        /// either from the controls or as blanks.
        /// </summary>
        public string mInsurance;
		public string mInsuranceFee;
		public string mInsuranceNum;
		public string mInsuranceStartDate;
		public string mInsuranceEndDate;
		public System.Windows.Forms.TextBox insuranceFee;
		/// <summary>
		/// Starts as "N". The status button's click handler sets it to "Y" after the user confirms.
		/// GetPolicy reads it both to choose the unused branch and to derive mSimgIncStatus.
		/// </summary>
		public string mSimgJoinY = "N";
		public string mSimgStatusType = "";
		/// <summary>
		/// Holds "0" when there is no application. Otherwise it holds one of the status codes
		/// copied or derived in GetPolicy.
		/// </summary>
		public string mSimgIncStatus = "0";
		/// <summary>
		/// Holds the status code passed to SetInfo. GetPolicy checks it for "28501" or "28502" to
		/// decide whether the join flag is forced.
		/// </summary>
		public string chkSimgIncStatus = "";
		public string mSimgIncYN = "";
		private IContainer components = null;
		private Label labelCon1;
		public CheckBox SimgConIncY;
		public CheckBox SimgConIncN;
		public CheckBox SimgConJoinYN;
		public ComboBox SimgConStatusType;
		private Label labelCon2;
		public PulseButton.PulseButton SimgConIncStatus;
		private Label labelCon3;
		public DateTimePicker conInsuranceStartDate;
		private Label labelCon4;
		public DateTimePicker conInsuranceEndDate;
		private Label labelCon5;
		public ComboBox conInsurance;
		private Label labelCon6;
		public TextBox conInsuranceNum;
		private Label labelCon7;
		public TextBox conInsuranceFee;
		/// <summary>
		/// These are the lower-group counterparts of the upper-group values, and GetConPolicy fills
		/// them.
		/// </summary>
		public string mConInsurance;
		public string mConInsuranceFee;
		public string mConInsuranceNum;
		public string mConInsuranceStartDate;
		public string mConInsuranceEndDate;
		public string mSimgConIncN = "";
		public string mSimgConIncY = "";
		public string mSimgConJoinY = "N";
		public string mSimgConStatusType = "";
		public string mSimgConIncStatus = "0";
		/// <summary>
		/// Holds the status code passed to SetConInfo. GetConPolicy reads it the same way GetPolicy
		/// reads chkSimgIncStatus.
		/// </summary>
		public string chkSimgConIncStatus = "";

		public DriverInfoInsuranceP()
		{
			// Double buffering combined with user painting reduces flicker when the many child
			// controls redraw.
			this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
			this.SetStyle(ControlStyles.UserPaint, true);
			this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);

			// 이 호출은 Windows.Forms 폼 디자이너에 필요합니다.
			InitializeComponent();

			// Index 0 is a placeholder whose value is "". The status-button handlers treat
			// SelectedIndex 0 as "no type chosen" and refuse to continue.
			ArrayList StatusTypAList = new ArrayList();
			StatusTypAList.Add(new clsComn.USState("-유 형-", ""));
			StatusTypAList.Add(new clsComn.USState(" 자 동 ", "A"));
			StatusTypAList.Add(new clsComn.USState(" 수 동 ", "P"));

			SimgStatusType.DataSource = StatusTypAList; //DataSource 설정
			SimgStatusType.DisplayMember = "LName";
			SimgStatusType.ValueMember = "SName";

			// This is a second, separate list instance. If both combos were bound to one list,
			// they would share a binding position, and choosing in one combo would move the other.
			ArrayList ConsignmentStatusTypAList = new ArrayList();
			ConsignmentStatusTypAList.Add(new clsComn.USState("-유 형-", ""));
			ConsignmentStatusTypAList.Add(new clsComn.USState(" 자 동 ", "A"));
			ConsignmentStatusTypAList.Add(new clsComn.USState(" 수 동 ", "P"));

			SimgConStatusType.DataSource = ConsignmentStatusTypAList; //DataSource 설정
			SimgConStatusType.DisplayMember = "LName";
			SimgConStatusType.ValueMember = "SName";
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region 구성 요소 디자이너에서 생성한 코드

		/// <summary>
		/// This is designer-generated layout. SimgIncN starts checked. The SimgJoinYN and
		/// SimgConJoinYN boxes are hidden, but their Checked state still serves as the join flag.
		/// The date pickers start at a fixed date that the Clear methods overwrite.
		/// </summary>
		private void InitializeComponent()
		{
			this.label1 = new System.Windows.Forms.Label();
			this.SimgIncN = new System.Windows.Forms.RadioButton();
			this.SimgIncY = new System.Windows.Forms.RadioButton();
			this.SimgIncD = new System.Windows.Forms.RadioButton();
			this.SimgStatusType = new System.Windows.Forms.ComboBox();
			this.label2 = new System.Windows.Forms.Label();
			this.SimgJoinYN = new System.Windows.Forms.CheckBox();
			this.simgIncStatus = new PulseButton.PulseButton();
			this.label3 = new System.Windows.Forms.Label();
			this.insuranceStartDate = new System.Windows.Forms.DateTimePicker();
			this.label4 = new System.Windows.Forms.Label();
			this.insuranceEndDate = new System.Windows.Forms.DateTimePicker();
			this.label5 = new System.Windows.Forms.Label();
			this.insurance = new System.Windows.Forms.ComboBox();
			this.label6 = new System.Windows.Forms.Label();
			this.insuranceNum = new System.Windows.Forms.TextBox();
			this.label7 = new System.Windows.Forms.Label();
			this.insuranceFee = new System.Windows.Forms.TextBox();
			this.labelCon1 = new System.Windows.Forms.Label();
			this.SimgConIncY = new System.Windows.Forms.CheckBox();
			this.SimgConIncN = new System.Windows.Forms.CheckBox();
			this.SimgConJoinYN = new System.Windows.Forms.CheckBox();
			this.SimgConStatusType = new System.Windows.Forms.ComboBox();
			this.labelCon2 = new System.Windows.Forms.Label();
			this.SimgConIncStatus = new PulseButton.PulseButton();
			this.labelCon3 = new System.Windows.Forms.Label();
			this.conInsuranceStartDate = new System.Windows.Forms.DateTimePicker();
			this.labelCon4 = new System.Windows.Forms.Label();
			this.conInsuranceEndDate = new System.Windows.Forms.DateTimePicker();
			this.labelCon5 = new System.Windows.Forms.Label();
			this.conInsurance = new System.Windows.Forms.ComboBox();
			this.labelCon6 = new System.Windows.Forms.Label();
			this.conInsuranceNum = new System.Windows.Forms.TextBox();
			this.labelCon7 = new System.Windows.Forms.Label();
			this.conInsuranceFee = new System.Windows.Forms.TextBox();
			this.SimgIncP = new System.Windows.Forms.RadioButton();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.BackColor = System.Drawing.Color.Azure;
			this.label1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label1.ForeColor = System.Drawing.SystemColors.ControlText;
			this.label1.Location = new System.Drawing.Point(7, 3);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(60, 21);
			this.label1.TabIndex = 410;
			this.label1.Text = "대리 보험";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// SimgIncN
			// 
			this.SimgIncN.AutoSize = true;
			this.SimgIncN.Checked = true;
			this.SimgIncN.ForeColor = System.Drawing.Color.Black;
			this.SimgIncN.Location = new System.Drawing.Point(72, 6);
			this.SimgIncN.Name = "SimgIncN";
			this.SimgIncN.Size = new System.Drawing.Size(47, 16);
			this.SimgIncN.TabIndex = 411;
			this.SimgIncN.TabStop = true;
			this.SimgIncN.Text = "월별";
			this.SimgIncN.UseVisualStyleBackColor = true;
			this.SimgIncN.Click += new System.EventHandler(this.SimgIncN_Click);
			// 
			// SimgIncY
			// 
			this.SimgIncY.AutoSize = true;
			this.SimgIncY.ForeColor = System.Drawing.Color.Black;
			this.SimgIncY.Location = new System.Drawing.Point(116, 6);
			this.SimgIncY.Name = "SimgIncY";
			this.SimgIncY.Size = new System.Drawing.Size(47, 16);
			this.SimgIncY.TabIndex = 412;
			this.SimgIncY.Text = "건별";
			this.SimgIncY.UseVisualStyleBackColor = true;
			this.SimgIncY.Click += new System.EventHandler(this.SimgIncY_Click);
			// 
			// SimgIncD
			// 
			this.SimgIncD.AutoSize = true;
			this.SimgIncD.ForeColor = System.Drawing.Color.Black;
			this.SimgIncD.Location = new System.Drawing.Point(209, 6);
			this.SimgIncD.Name = "SimgIncD";
			this.SimgIncD.Size = new System.Drawing.Size(59, 16);
			this.SimgIncD.TabIndex = 412;
			this.SimgIncD.Text = "미사용";
			this.SimgIncD.UseVisualStyleBackColor = true;
			this.SimgIncD.Click += new System.EventHandler(this.SimgIncD_Click);
			// 
			// SimgStatusType
			// 
			this.SimgStatusType.DropDownHeight = 200;
			this.SimgStatusType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.SimgStatusType.FormattingEnabled = true;
			this.SimgStatusType.IntegralHeight = false;
			this.SimgStatusType.Location = new System.Drawing.Point(335, 3);
			this.SimgStatusType.Name = "SimgStatusType";
			this.SimgStatusType.Size = new System.Drawing.Size(67, 20);
			this.SimgStatusType.TabIndex = 418;
			this.SimgStatusType.SelectedIndexChanged += new System.EventHandler(this.SimgStatusType_SelectedIndexChanged);
			// 
			// label2
			// 
			this.label2.BackColor = System.Drawing.Color.Azure;
			this.label2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label2.ForeColor = System.Drawing.SystemColors.ControlText;
			this.label2.Location = new System.Drawing.Point(270, 3);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(60, 21);
			this.label2.TabIndex = 413;
			this.label2.Text = "건별 신청";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// SimgJoinYN
			// 
			this.SimgJoinYN.AutoSize = true;
			this.SimgJoinYN.ForeColor = System.Drawing.Color.Black;
			this.SimgJoinYN.Location = new System.Drawing.Point(688, 6);
			this.SimgJoinYN.Name = "SimgJoinYN";
			this.SimgJoinYN.Size = new System.Drawing.Size(48, 16);
			this.SimgJoinYN.TabIndex = 415;
			this.SimgJoinYN.Text = "신청";
			this.SimgJoinYN.Visible = false;
			// 
			// simgIncStatus
			// 
			this.simgIncStatus.AutoSize = true;
			this.simgIncStatus.ButtonColorBottom = System.Drawing.Color.LightSkyBlue;
			this.simgIncStatus.ButtonColorTop = System.Drawing.Color.DodgerBlue;
			this.simgIncStatus.CornerRadius = 3;
			this.simgIncStatus.Cursor = System.Windows.Forms.Cursors.Hand;
			this.simgIncStatus.ForeColor = System.Drawing.SystemColors.ControlLightLight;
			this.simgIncStatus.Location = new System.Drawing.Point(403, 2);
			this.simgIncStatus.Name = "simgIncStatus";
			this.simgIncStatus.PulseSpeed = 1000F;
			this.simgIncStatus.PulseWidth = 1;
			this.simgIncStatus.ShapeType = PulseButton.PulseButton.Shape.Rectangle;
			this.simgIncStatus.Size = new System.Drawing.Size(75, 22);
			this.simgIncStatus.TabIndex = 414;
			this.simgIncStatus.Text = "미사용";
			this.simgIncStatus.UseVisualStyleBackColor = true;
			this.simgIncStatus.Click += new System.EventHandler(this.simgIncStatus_Click);
			// 
			// label3
			// 
			this.label3.BackColor = System.Drawing.Color.Azure;
			this.label3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label3.ForeColor = System.Drawing.SystemColors.ControlText;
			this.label3.Location = new System.Drawing.Point(7, 25);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(60, 21);
			this.label3.TabIndex = 378;
			this.label3.Text = "보험 기간";
			this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// insuranceStartDate
			// 
			this.insuranceStartDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.insuranceStartDate.Location = new System.Drawing.Point(69, 25);
			this.insuranceStartDate.Name = "insuranceStartDate";
			this.insuranceStartDate.Size = new System.Drawing.Size(82, 21);
			this.insuranceStartDate.TabIndex = 383;
			this.insuranceStartDate.Value = new System.DateTime(1999, 1, 1, 0, 0, 0, 0);
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.ForeColor = System.Drawing.Color.Black;
			this.label4.Location = new System.Drawing.Point(158, 29);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(14, 12);
			this.label4.TabIndex = 384;
			this.label4.Text = "~";
			// 
			// insuranceEndDate
			// 
			this.insuranceEndDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.insuranceEndDate.Location = new System.Drawing.Point(178, 25);
			this.insuranceEndDate.Name = "insuranceEndDate";
			this.insuranceEndDate.Size = new System.Drawing.Size(82, 21);
			this.insuranceEndDate.TabIndex = 321;
			this.insuranceEndDate.Value = new System.DateTime(1999, 1, 1, 0, 0, 0, 0);
			// 
			// label5
			// 
			this.label5.BackColor = System.Drawing.Color.Azure;
			this.label5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label5.ForeColor = System.Drawing.SystemColors.ControlText;
			this.label5.Location = new System.Drawing.Point(270, 25);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(60, 21);
			this.label5.TabIndex = 416;
			this.label5.Text = "보험 회사";
			this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// insurance
			// 
			this.insurance.DropDownHeight = 200;
			this.insurance.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.insurance.FormattingEnabled = true;
			this.insurance.IntegralHeight = false;
			this.insurance.Location = new System.Drawing.Point(334, 25);
			this.insurance.Name = "insurance";
			this.insurance.Size = new System.Drawing.Size(144, 20);
			this.insurance.TabIndex = 319;
			// 
			// label6
			// 
			this.label6.BackColor = System.Drawing.Color.Azure;
			this.label6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label6.ForeColor = System.Drawing.SystemColors.ControlText;
			this.label6.Location = new System.Drawing.Point(489, 25);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(60, 21);
			this.label6.TabIndex = 376;
			this.label6.Text = "보험 번호";
			this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// insuranceNum
			// 
			this.insuranceNum.Location = new System.Drawing.Point(559, 25);
			this.insuranceNum.Name = "insuranceNum";
			this.insuranceNum.Size = new System.Drawing.Size(123, 21);
			this.insuranceNum.TabIndex = 320;
			// 
			// label7
			// 
			this.label7.BackColor = System.Drawing.Color.Azure;
			this.label7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label7.Cursor = System.Windows.Forms.Cursors.Hand;
			this.label7.ForeColor = System.Drawing.SystemColors.ControlText;
			this.label7.Location = new System.Drawing.Point(489, 3);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(60, 21);
			this.label7.TabIndex = 365;
			this.label7.Text = "보험료";
			this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// insuranceFee
			// 
			this.insuranceFee.Location = new System.Drawing.Point(559, 3);
			this.insuranceFee.Name = "insuranceFee";
			this.insuranceFee.Size = new System.Drawing.Size(123, 21);
			this.insuranceFee.TabIndex = 333;
			this.insuranceFee.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.insuranceFee_KeyPress);
			// 
			// labelCon1
			// 
			this.labelCon1.BackColor = System.Drawing.Color.Beige;
			this.labelCon1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.labelCon1.ForeColor = System.Drawing.SystemColors.ControlText;
			this.labelCon1.Location = new System.Drawing.Point(7, 52);
			this.labelCon1.Name = "labelCon1";
			this.labelCon1.Size = new System.Drawing.Size(60, 21);
			this.labelCon1.TabIndex = 427;
			this.labelCon1.Text = "탁송 보험";
			this.labelCon1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// SimgConIncY
			// 
			this.SimgConIncY.AutoSize = true;
			this.SimgConIncY.ForeColor = System.Drawing.Color.Black;
			this.SimgConIncY.Location = new System.Drawing.Point(184, 54);
			this.SimgConIncY.Name = "SimgConIncY";
			this.SimgConIncY.Size = new System.Drawing.Size(76, 16);
			this.SimgConIncY.TabIndex = 415;
			this.SimgConIncY.Text = "건별 탁송";
			this.SimgConIncY.Click += new System.EventHandler(this.SimgConIncY_Click);
			// 
			// SimgConIncN
			// 
			this.SimgConIncN.AutoSize = true;
			this.SimgConIncN.ForeColor = System.Drawing.Color.Black;
			this.SimgConIncN.Location = new System.Drawing.Point(86, 54);
			this.SimgConIncN.Name = "SimgConIncN";
			this.SimgConIncN.Size = new System.Drawing.Size(52, 16);
			this.SimgConIncN.TabIndex = 415;
			this.SimgConIncN.Text = "탁 송";
			this.SimgConIncN.Click += new System.EventHandler(this.SimgConIncN_Click);
			// 
			// SimgConJoinYN
			// 
			this.SimgConJoinYN.AutoSize = true;
			this.SimgConJoinYN.ForeColor = System.Drawing.Color.Black;
			this.SimgConJoinYN.Location = new System.Drawing.Point(685, 57);
			this.SimgConJoinYN.Name = "SimgConJoinYN";
			this.SimgConJoinYN.Size = new System.Drawing.Size(48, 16);
			this.SimgConJoinYN.TabIndex = 430;
			this.SimgConJoinYN.Text = "신청";
			this.SimgConJoinYN.UseVisualStyleBackColor = true;
			this.SimgConJoinYN.Visible = false;
			// 
			// SimgConStatusType
			// 
			this.SimgConStatusType.DropDownHeight = 200;
			this.SimgConStatusType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.SimgConStatusType.FormattingEnabled = true;
			this.SimgConStatusType.IntegralHeight = false;
			this.SimgConStatusType.Location = new System.Drawing.Point(335, 52);
			this.SimgConStatusType.Name = "SimgConStatusType";
			this.SimgConStatusType.Size = new System.Drawing.Size(67, 20);
			this.SimgConStatusType.TabIndex = 432;
			// 
			// labelCon2
			// 
			this.labelCon2.BackColor = System.Drawing.Color.Beige;
			this.labelCon2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.labelCon2.ForeColor = System.Drawing.SystemColors.ControlText;
			this.labelCon2.Location = new System.Drawing.Point(270, 52);
			this.labelCon2.Name = "labelCon2";
			this.labelCon2.Size = new System.Drawing.Size(60, 21);
			this.labelCon2.TabIndex = 428;
			this.labelCon2.Text = "건별 신청";
			this.labelCon2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// SimgConIncStatus
			// 
			this.SimgConIncStatus.AutoSize = true;
			this.SimgConIncStatus.ButtonColorBottom = System.Drawing.Color.LightSkyBlue;
			this.SimgConIncStatus.ButtonColorTop = System.Drawing.Color.DodgerBlue;
			this.SimgConIncStatus.CornerRadius = 3;
			this.SimgConIncStatus.Cursor = System.Windows.Forms.Cursors.Hand;
			this.SimgConIncStatus.ForeColor = System.Drawing.SystemColors.ControlLightLight;
			this.SimgConIncStatus.Location = new System.Drawing.Point(403, 51);
			this.SimgConIncStatus.Name = "SimgConIncStatus";
			this.SimgConIncStatus.PulseSpeed = 1000F;
			this.SimgConIncStatus.PulseWidth = 1;
			this.SimgConIncStatus.ShapeType = PulseButton.PulseButton.Shape.Rectangle;
			this.SimgConIncStatus.Size = new System.Drawing.Size(75, 22);
			this.SimgConIncStatus.TabIndex = 429;
			this.SimgConIncStatus.Text = "미사용";
			this.SimgConIncStatus.UseVisualStyleBackColor = true;
			this.SimgConIncStatus.Click += new System.EventHandler(this.SimgConIncStatus_Click);
			// 
			// labelCon3
			// 
			this.labelCon3.BackColor = System.Drawing.Color.Beige;
			this.labelCon3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.labelCon3.ForeColor = System.Drawing.SystemColors.ControlText;
			this.labelCon3.Location = new System.Drawing.Point(7, 74);
			this.labelCon3.Name = "labelCon3";
			this.labelCon3.Size = new System.Drawing.Size(60, 21);
			this.labelCon3.TabIndex = 424;
			this.labelCon3.Text = "보험 기간";
			this.labelCon3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// conInsuranceStartDate
			// 
			this.conInsuranceStartDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.conInsuranceStartDate.Location = new System.Drawing.Point(69, 73);
			this.conInsuranceStartDate.Name = "conInsuranceStartDate";
			this.conInsuranceStartDate.Size = new System.Drawing.Size(82, 21);
			this.conInsuranceStartDate.TabIndex = 425;
			this.conInsuranceStartDate.Value = new System.DateTime(1999, 1, 1, 0, 0, 0, 0);
			// 
			// labelCon4
			// 
			this.labelCon4.AutoSize = true;
			this.labelCon4.ForeColor = System.Drawing.Color.Black;
			this.labelCon4.Location = new System.Drawing.Point(158, 78);
			this.labelCon4.Name = "labelCon4";
			this.labelCon4.Size = new System.Drawing.Size(14, 12);
			this.labelCon4.TabIndex = 426;
			this.labelCon4.Text = "~";
			// 
			// conInsuranceEndDate
			// 
			this.conInsuranceEndDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.conInsuranceEndDate.Location = new System.Drawing.Point(178, 73);
			this.conInsuranceEndDate.Name = "conInsuranceEndDate";
			this.conInsuranceEndDate.Size = new System.Drawing.Size(82, 21);
			this.conInsuranceEndDate.TabIndex = 422;
			this.conInsuranceEndDate.Value = new System.DateTime(1999, 1, 1, 0, 0, 0, 0);
			// 
			// labelCon5
			// 
			this.labelCon5.BackColor = System.Drawing.Color.Beige;
			this.labelCon5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.labelCon5.ForeColor = System.Drawing.SystemColors.ControlText;
			this.labelCon5.Location = new System.Drawing.Point(270, 74);
			this.labelCon5.Name = "labelCon5";
			this.labelCon5.Size = new System.Drawing.Size(60, 21);
			this.labelCon5.TabIndex = 431;
			this.labelCon5.Text = "보험 회사";
			this.labelCon5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// conInsurance
			// 
			this.conInsurance.DropDownHeight = 200;
			this.conInsurance.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.conInsurance.FormattingEnabled = true;
			this.conInsurance.IntegralHeight = false;
			this.conInsurance.Location = new System.Drawing.Point(334, 75);
			this.conInsurance.Name = "conInsurance";
			this.conInsurance.Size = new System.Drawing.Size(144, 20);
			this.conInsurance.TabIndex = 419;
			// 
			// labelCon6
			// 
			this.labelCon6.BackColor = System.Drawing.Color.Beige;
			this.labelCon6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.labelCon6.ForeColor = System.Drawing.SystemColors.ControlText;
			this.labelCon6.Location = new System.Drawing.Point(489, 74);
			this.labelCon6.Name = "labelCon6";
			this.labelCon6.Size = new System.Drawing.Size(60, 21);
			this.labelCon6.TabIndex = 423;
			this.labelCon6.Text = "보험 번호";
			this.labelCon6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// conInsuranceNum
			// 
			this.conInsuranceNum.Location = new System.Drawing.Point(559, 74);
			this.conInsuranceNum.Name = "conInsuranceNum";
			this.conInsuranceNum.Size = new System.Drawing.Size(123, 21);
			this.conInsuranceNum.TabIndex = 421;
			// 
			// labelCon7
			// 
			this.labelCon7.BackColor = System.Drawing.Color.Beige;
			this.labelCon7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.labelCon7.Cursor = System.Windows.Forms.Cursors.Hand;
			this.labelCon7.ForeColor = System.Drawing.SystemColors.ControlText;
			this.labelCon7.Location = new System.Drawing.Point(489, 52);
			this.labelCon7.Name = "labelCon7";
			this.labelCon7.Size = new System.Drawing.Size(60, 21);
			this.labelCon7.TabIndex = 365;
			this.labelCon7.Text = "보험료";
			this.labelCon7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// conInsuranceFee
			// 
			this.conInsuranceFee.Location = new System.Drawing.Point(559, 52);
			this.conInsuranceFee.Name = "conInsuranceFee";
			this.conInsuranceFee.Size = new System.Drawing.Size(123, 21);
			this.conInsuranceFee.TabIndex = 333;
			this.conInsuranceFee.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.conInsuranceFee_KeyPress);
			// 
			// SimgIncP
			// 
			this.SimgIncP.AutoSize = true;
			this.SimgIncP.ForeColor = System.Drawing.Color.Black;
			this.SimgIncP.Location = new System.Drawing.Point(162, 6);
			this.SimgIncP.Name = "SimgIncP";
			this.SimgIncP.Size = new System.Drawing.Size(47, 16);
			this.SimgIncP.TabIndex = 433;
			this.SimgIncP.Text = "개인";
			this.SimgIncP.UseVisualStyleBackColor = true;
			this.SimgIncP.Click += new System.EventHandler(this.SimgIncP_Click);
			// 
			// DriverInfoInsuranceP
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.SimgIncP);
			this.Controls.Add(this.labelCon1);
			this.Controls.Add(this.SimgConIncY);
			this.Controls.Add(this.SimgConIncN);
			this.Controls.Add(this.SimgConJoinYN);
			this.Controls.Add(this.SimgConStatusType);
			this.Controls.Add(this.labelCon2);
			this.Controls.Add(this.SimgConIncStatus);
			this.Controls.Add(this.labelCon3);
			this.Controls.Add(this.conInsuranceStartDate);
			this.Controls.Add(this.labelCon4);
			this.Controls.Add(this.conInsuranceEndDate);
			this.Controls.Add(this.labelCon5);
			this.Controls.Add(this.conInsurance);
			this.Controls.Add(this.labelCon6);
			this.Controls.Add(this.conInsuranceNum);
			this.Controls.Add(this.labelCon7);
			this.Controls.Add(this.conInsuranceFee);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.SimgIncY);
			this.Controls.Add(this.SimgIncN);
			this.Controls.Add(this.SimgIncD);
			this.Controls.Add(this.SimgStatusType);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.simgIncStatus);
			this.Controls.Add(this.SimgJoinYN);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.insuranceStartDate);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.insuranceEndDate);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.insurance);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.insuranceNum);
			this.Controls.Add(this.label7);
			this.Controls.Add(this.insuranceFee);
			this.DoubleBuffered = true;
			this.Name = "DriverInfoInsuranceP";
			this.Size = new System.Drawing.Size(686, 105);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		/// <summary>
		/// 정보조회
		/// </summary>
		public void SetInfo(  string pSimgIncUseYN
			, string pSimgIncStatus
			, string pSimgIncYN
			, string pDriverOpenType
			, string pUseYN
			, string pSimgJoinYN
			, string pSimgStatusType
			, string pSimgStatusCode
			, string pInsurance
			, string pInsuranceNum
			, string pInsuranceStartDate
			, string pInsuranceEndDate
			, string pInsuranceFee)
		{

            // Loads stored values into the upper group. Setting SelectedValue to a value that is
            // not in the bound list leaves SelectedIndex at -1, which the fallback below turns
            // into the first item. That fallback needs SetInfoClear to have bound a non-empty list
            // first.
            insurance.SelectedValue = pInsurance;   
		    
			insuranceNum.Text = pInsuranceNum;
			// Assigning Text to a DateTimePicker parses the string as a date, so the stored dates
			// must be in a format the current culture can read.
			insuranceStartDate.Text = pInsuranceStartDate;
			insuranceEndDate.Text = pInsuranceEndDate;
			insuranceFee.Text = pInsuranceFee;

			if(insurance.SelectedIndex == -1)
				insurance.SelectedIndex = 0;

            // An empty type selects the placeholder. Otherwise the value, such as "A" or "P",
            // picks the item whose SName matches.
            if (pSimgStatusType == "")
                SimgStatusType.SelectedIndex = 0;
            else
            SimgStatusType.SelectedValue = pSimgStatusType;

            if (pSimgJoinYN == "Y")
                SimgJoinYN.Checked = true;
            else
                SimgJoinYN.Checked = false;

			// This is the unused case: the use flag is "D", the join flag is "N", and the status
			// caption is not "거부". Here the status caption depends only on pSimgIncYN. This branch
			// records the status code itself, because the assignment further down sits in the
			// other branch.
			if (pSimgIncUseYN.Equals("D") && pSimgJoinYN.Equals("N") && !pSimgIncStatus.Equals("거부")) // 미사용일경우 관련항목 Dafault
			{
                SimgIncD.Checked = true;
                SimgIncN.Checked = false;
                SimgIncP.Checked = false;
                SimgIncY.Checked = false;
                SimgIncY.Enabled = false;
                SimgStatusType.SelectedIndex = 0;
                SimgJoinYN.Checked = false;
                SimgJoinYN.Enabled = false;
                if (pSimgIncYN.Equals("N"))
                    simgIncStatus.Text = "미사용";
                else
                    simgIncStatus.Text = "신청";

                chkSimgIncStatus = pSimgStatusCode;
            }
            else
            {
                // The checks run in a fixed order. First pSimgIncYN "N", then driver open type
                // "11407", then pUseYN "N". Each of these three locks the application controls and
                // shows a fixed caption. Only when none of them matches do the use flag and status
                // decide the state.
                if (pSimgIncYN == "N") // 대리점 신청 가능여부
                {
                    SimgIncN.Checked = true;
                    SimgIncY.Checked = false;
                    SimgIncY.Enabled = false;

                    SimgStatusType.SelectedIndex = 0;
                    SimgStatusType.Enabled = false;
                    SimgJoinYN.Checked = false;
                    SimgJoinYN.Enabled = false;
                    simgIncStatus.Text = "미사용";
                    simgIncStatus.Enabled = false;
                }
                else if (pDriverOpenType == "11407") // 기사 해지
                {
                    SimgIncN.Checked = true;
                    SimgIncY.Checked = false;
                    SimgIncY.Enabled = false;

                    SimgStatusType.SelectedIndex = 0;
                    SimgStatusType.Enabled = false;
                    SimgJoinYN.Checked = false;
                    SimgJoinYN.Enabled = false;
                    simgIncStatus.Text = "기사해지";
                    simgIncStatus.Enabled = false;
                }
                else if (pUseYN == "N")
                {
                    SimgIncN.Checked = true;
                    SimgIncY.Checked = false;
                    SimgIncY.Enabled = false;

                    SimgStatusType.SelectedIndex = 0;
                    SimgStatusType.Enabled = false;
                    SimgJoinYN.Checked = false;
                    SimgJoinYN.Enabled = false;
                    simgIncStatus.Text = "기사삭제";
                    simgIncStatus.Enabled = false;
                }
                else if (pSimgIncUseYN.Equals("P"))
                {
                    // Use flag "P" only checks the P radio button and leaves every Enabled state
                    // as it was.
                    SimgIncP.Checked = true;
                }
                else
                {
                    // For per-case use, the period, number, type and company fields are locked.
                    // The company is forced to value "10610" and copied into mInsurance at once,
                    // so mInsurance is set even before GetPolicy runs. This branch also unchecks
                    // SimgConIncN in the lower group.
                    if (pSimgIncUseYN == "Y") // 건별일경우
                    {
                        SimgIncY.Checked = true;
                        SimgJoinYN.Enabled = false;
                        insuranceStartDate.Enabled = false;
                        insuranceEndDate.Enabled = false;
                        insuranceNum.Enabled = false;
                        SimgStatusType.Enabled = false;
                        simgIncStatus.Text = pSimgIncStatus;
                        simgIncStatus.Enabled = false;

                        SimgConIncN.Checked = false;
                        insurance.Enabled = false;
                        insurance.SelectedValue = "10610";
                        mInsurance = insurance.SelectedValue.ToString();                        
                    }
                    else if (pSimgIncUseYN != pSimgJoinYN || pSimgIncStatus != "신청")
                    {
                        // D is disabled here, and the status-code check below re-enables it only
                        // for codes 28504 to 28508.
                        SimgIncD.Enabled = false;

						// Status "통과" wins over every other case and locks the N radio button.
						// Otherwise the flags choose D, P or N as the checked radio button.
						if (pSimgIncStatus == "통과")
						{
							SimgIncY.Checked = true;
							SimgIncN.Checked = false;
							SimgIncN.Enabled = false;
						}
						else if (pSimgIncUseYN.Equals("D") && pSimgJoinYN.Equals("Y"))
						{
							SimgIncD.Checked = true;
							SimgIncN.Checked = false;
							SimgIncY.Checked = false;
							SimgIncY.Enabled = false;
                            SimgIncP.Checked = false;
						}
						else if (pSimgIncUseYN.Equals("D") && pSimgIncStatus.Equals("거부"))
						{
							SimgIncD.Checked = true;
                            SimgIncP.Checked = false;
							SimgIncN.Checked = false;
							SimgIncY.Checked = false;
							SimgIncY.Enabled = false;
						}
                        else if (pSimgIncUseYN.Equals("P"))
                        {
                            SimgIncD.Checked = false;
                            SimgIncP.Checked = true;
                            SimgIncN.Checked = false;
                            SimgIncY.Checked = false;
                        }
						else
						{
							SimgIncN.Checked = true;
							SimgIncY.Checked = false;
							SimgIncY.Enabled = false;
						}

						// Codes "28504" to "28508" reset the type to the placeholder and lock it.
						// Any other code lets the user pick a type.
						if (pSimgStatusCode == "28504" || pSimgStatusCode == "28505" || pSimgStatusCode == "28506" || pSimgStatusCode == "28507" || pSimgStatusCode == "28508")
						{
							SimgIncD.Enabled = true;
							SimgStatusType.SelectedIndex = 0;
							SimgStatusType.Enabled = false;
						}
						else
							SimgStatusType.Enabled = true;

						SimgJoinYN.Enabled = false;
						simgIncStatus.Text = pSimgIncStatus;
						simgIncStatus.Enabled = false;
                    }
                    else // 처리된 건을 제외한다.
                    {
                        // This is the still-open application. The status button and join box are
                        // enabled so that simgIncStatus_Click can submit it, and the type resets
                        // to the placeholder that the handler checks for.
                        SimgIncN.Checked = true;
                        SimgIncY.Checked = false;
                        SimgIncY.Enabled = false;
                        simgIncStatus.Text = pSimgIncStatus;
                        simgIncStatus.Enabled = true;
                        SimgJoinYN.Enabled = true;

                        SimgStatusType.SelectedIndex = 0;
                        SimgStatusType.Enabled = true;
                    }
                }

                // GetPolicy later reads this to force the join flag for codes 28501 and 28502.
                chkSimgIncStatus = pSimgStatusCode;
            }
        }

        /// <summary>
        /// 탁송 정보조회
        /// </summary>
        public void SetConInfo(string pSimgConIncUseYN
            , string pSimgConIncStatus
            , string pDriverOpenType
            , string pUseYN
            , string pSimgConJoinYN
            , string pSimgConStatusType
            , string pSimgConStatusCode
            , string pConInsurance
            , string pConInsuranceNum
            , string pConInsuranceStartDate
            , string pConInsuranceEndDate
            , string pConInsuranceFee
            , string pConSignInsuranceYN
			, string pConSignYN
			, string pSimgIncYN)
		{

			// Loads the lower group. An unmatched company falls back to index 0, just as in
			// SetInfo.
			conInsurance.SelectedValue = pConInsurance;
			conInsuranceNum.Text = pConInsuranceNum;
			conInsuranceStartDate.Text = pConInsuranceStartDate;
			conInsuranceEndDate.Text = pConInsuranceEndDate;
			conInsuranceFee.Text = pConInsuranceFee;

			if (conInsurance.SelectedIndex == -1)
				conInsurance.SelectedIndex = 0;

			// Only a single space selects the placeholder directly. An empty string goes through
			// SelectedValue and still lands on index 0, because the placeholder's value is "".
			if (pSimgConStatusType == " ")
				SimgConStatusType.SelectedIndex = 0;
			else
				SimgConStatusType.SelectedValue = pSimgConStatusType;

            if (pSimgConJoinYN =="Y")
                SimgConJoinYN.Checked = true;
            else
                SimgConJoinYN.Checked = false;

			// This is a plain if, not part of the chain below. With "Y", execution continues into
			// the driver-status checks, because the next test is for "N".
			if (pConSignYN =="Y") // 대리점 탁송 신청 가능여부
			{
				SimgConIncN.Enabled = true;

				if (pSimgIncYN == "N")
				{

					SimgConIncY.Enabled = false;
					SimgConIncY.Checked = false;
					SimgConStatusType.SelectedIndex = 0;
					SimgConStatusType.Enabled = false;
					SimgConJoinYN.Checked = false;
					SimgConJoinYN.Enabled = false;
					SimgConIncStatus.Text = "미사용";
					SimgConIncStatus.Enabled = false;
				}
				else
				{
					SimgConIncY.Enabled = false;
					SimgConIncY.Checked = false;
				}

				
			}
            // A consignment flag of "N" disables the whole lower group, including the company,
            // number, dates and fee.
            if( pConSignYN=="N")
			{
				SimgConIncN.Enabled = false;
				SimgConIncN.Checked = false;
				SimgConIncY.Enabled = false;
				SimgConIncY.Checked = false;
				SimgConStatusType.SelectedIndex = 0;
				SimgConStatusType.Enabled = false;
				SimgConJoinYN.Checked = false;
				SimgConJoinYN.Enabled = false;
				SimgConIncStatus.Text = "미사용";
				SimgConIncStatus.Enabled = false;
                conInsurance.Enabled = false;
                conInsuranceNum.Enabled = false;
                conInsuranceStartDate.Enabled = false;
                conInsuranceEndDate.Enabled = false;
                conInsuranceFee.Enabled = false;
			}
			else if (pDriverOpenType == "11407") // 기사 해지
			{
				SimgConIncN.Enabled = true; ;
				SimgConIncY.Enabled = false;
				SimgConIncY.Checked = false;
				SimgConStatusType.SelectedIndex = 0;
				SimgConStatusType.Enabled = false;
				SimgConJoinYN.Checked = false;
				SimgConJoinYN.Enabled = false;
				SimgConIncStatus.Text = "기사 해지";
				SimgConIncStatus.Enabled = false;
			}
			else if (pUseYN == "N") // 기사 삭제
			{
				SimgConIncN.Enabled = true;
				SimgConIncY.Enabled = false;
				SimgConIncY.Checked = false;
				SimgConStatusType.SelectedIndex = 0;
				SimgConStatusType.Enabled = false;
				SimgConJoinYN.Checked = false;
				SimgConJoinYN.Enabled = false;
				SimgConIncStatus.Text = "기사 삭제";
				SimgConIncStatus.Enabled = false;
			}
			else
			{
				// The consignment status decides the state only when the upper-group flag is "Y".
				// Otherwise the controls keep the state set in the pConSignYN block.
				if (pSimgIncYN == "Y") // 대리 보험 상황별 탁송보험 상태 결정
				{
					if (pSimgConIncUseYN == "Y") // 건별일경우
					{
						SimgConIncY.Enabled = true;
						SimgConIncY.Checked = true;
						SimgConJoinYN.Enabled = false;
						conInsuranceStartDate.Enabled = false;
						conInsuranceEndDate.Enabled = false;
						conInsuranceNum.Enabled = false;
						SimgConStatusType.Enabled = false;
						SimgConIncStatus.Text = pSimgConIncStatus;
						SimgConIncStatus.Enabled = false;

						conInsurance.Enabled = false;
						// Forces the same company value "10610" as the upper group's per-case
						// branch and copies it into mConInsurance at once.
						conInsurance.SelectedValue = "10610";
						mConInsurance = conInsurance.SelectedValue.ToString();                        
					}
					else if (pSimgConIncUseYN != pSimgConJoinYN || pSimgConIncStatus != "신청")
					{
					// Status "통과" checks the Y box and locks N. Otherwise the Y box is cleared and
					// locked.
					if (pSimgConIncStatus == "통과")
					{
						SimgConIncY.Checked = true;
						SimgConIncN.Checked = false;
						SimgConIncN.Enabled = false;
					}
					else
					{
						SimgConIncY.Checked = false;
						SimgConIncY.Enabled = false;
                        SimgConIncY.Checked = false;
                        SimgConIncY.Enabled = false;
					}

					// Codes "28504" to "28508" lock the type on its placeholder. Any other code
					// enables it.
					if (pSimgConStatusCode == "28504" || pSimgConStatusCode == "28505" 
                        || pSimgConStatusCode == "28506" || pSimgConStatusCode == "28507"
                        || pSimgConStatusCode == "28508")
					{
                        SimgConStatusType.SelectedIndex = 0;
						SimgConStatusType.Enabled = false;
					}
					else
					{
                        SimgConStatusType.Enabled = true;
                    }

						SimgConJoinYN.Enabled = false;
						SimgConIncStatus.Text = pSimgConIncStatus;
						SimgConIncStatus.Enabled = false;

                    }
                    else // 처리된 건을 제외한다.
					{
						SimgConIncY.Checked = false;
						SimgConIncY.Enabled = false;
                        SimgConIncY.Checked = false;
                        SimgConIncY.Enabled = false;
						SimgConIncStatus.Text = pSimgConIncStatus;
						SimgConIncStatus.Enabled = true;
						SimgConJoinYN.Enabled = true;

						SimgConStatusType.SelectedIndex = 0;
						SimgConStatusType.Enabled = true;
					}
				}
			}

			// Unlike SetInfo, this runs on every path, so the code is always recorded.
			chkSimgConIncStatus = pSimgConStatusCode;
        }


        /// <summary>
        /// 대리 보험 초기화
        /// </summary>
        public void SetInfoClear(string pSimgIncYN)
        {
            // Stores the flag passed in. It is not read anywhere in this control.
            mSimgIncYN = pSimgIncYN;

            // The member names are set before the data source. They refer to the "name" and
            // "value" columns of the code list. SelectedIndex 0 below assumes the list has at
            // least one row.
            insurance.DisplayMember = "name";
            insurance.ValueMember = "value";
            insurance.DataSource = clsComn.GetCodeList("106");

            insurance.SelectedIndex = 0;
            insurance.Enabled = true;
            insuranceNum.Text = "";
            // The dates are written as short-date strings and parsed back by the picker. The end
            // date is one month later, clamped by AddMonths: for example, 31 January becomes 28 or
            // 29 February.
            insuranceStartDate.Text = DateTime.Now.Date.ToShortDateString();
            insuranceEndDate.Text = DateTime.Now.Date.AddMonths(1).ToShortDateString();
            insuranceFee.Text = "0";

            // A flag of "N" locks the application controls and shows "미사용". Any other value shows
            // "신청".
            if (pSimgIncYN == "N")
            {
                SimgJoinYN.Enabled = false;
                SimgJoinYN.Checked = false;
                SimgStatusType.SelectedIndex = 0;
                SimgStatusType.Enabled = false;
                simgIncStatus.Enabled = false;
                simgIncStatus.Text = "미사용";
            }
            else
                simgIncStatus.Text = "신청";

            // Selects the placeholder, whose value is "". The N radio button ends checked and Y
            // ends disabled on both paths.
            SimgStatusType.SelectedValue = "";
            SimgIncN.Checked = true;
            SimgIncY.Checked = false;
            SimgIncY.Enabled = false;
        }

        /// <summary>
        /// 탁송 보험 초기화
        /// </summary>
        public void SetConInfoClear(string pConSignYN,string pSimgIncYN)
		{

			conInsurance.DisplayMember = "name";
			conInsurance.ValueMember = "value";
			conInsurance.DataSource = clsComn.GetCodeList("106");

			conInsurance.SelectedIndex = 0;
			conInsurance.Enabled = true;
			conInsuranceNum.Text = "";
			conInsuranceStartDate.Text = DateTime.Now.Date.ToShortDateString();
			conInsuranceEndDate.Text = DateTime.Now.Date.AddMonths(1).ToShortDateString();
            conInsuranceFee.Text = "0";

            // pConSignYN is consulted only when pSimgIncYN is "N".
            if (pSimgIncYN == "N")
            {
                SimgConIncY.Enabled = false;
                SimgConIncY.Checked = false;
                SimgConJoinYN.Enabled = false;
                SimgConJoinYN.Checked = false;
                SimgConStatusType.SelectedIndex = 0;
                SimgConStatusType.Enabled = false;
                SimgConIncStatus.Enabled = false;
                SimgConIncStatus.Text = "미사용";
                if (pConSignYN == "N")
                {
                    SimgConIncN.Enabled = false;
                    SimgConIncN.Checked = false;
                }
            }
            else
                SimgConIncStatus.Text = "신청";

			SimgConStatusType.SelectedValue = "";
            // This runs on every path, so after the "N"/"N" case the N box ends up enabled but
            // unchecked.
            SimgConIncN.Enabled = true;
			SimgConIncY.Checked = false;
			SimgConIncY.Enabled = false;
		}

		/// <summary>
		/// 대리 보험
		/// </summary>
		public string GetPolicy(string pMode)
		{
            // The returned string is "" on every path. The results are in the m* fields.
            string insufee = "";
			// The flags are taken from the radio buttons, then mSimgIncY is overridden by D or P.
			// For example, with P checked: mSimgIncY is "P", mSimgIncP is "Y" and mSimgIncN is
			// "N".
			mSimgIncY = SimgIncY.Checked ? "Y" : "N";
			mSimgIncN = SimgIncN.Checked ? "Y" : "N";
            mSimgIncP = SimgIncP.Checked ? "Y" : "N";
			if (SimgIncD.Checked)
				mSimgIncY = "D";
            else if (SimgIncP.Checked)
                mSimgIncY = "P";

			// The unused branch applies when D is checked and no application was confirmed
			// (mSimgJoinY is still "N"). Both sub-branches blank the insurance values. The "거부"
			// one leaves mSimgIncStatus as it was, while the other resets it to "0".
			if (SimgIncD.Checked && mSimgJoinY.Equals("N"))
			{
				if (simgIncStatus.Text.Equals("거부"))
				{
					mSimgIncY = "D";
					mInsurance = "0";
					mInsuranceNum = "";
					mInsuranceStartDate = "";
					mInsuranceEndDate = "";
					mInsuranceFee = "0";
					mSimgStatusType = "";
					mSimgJoinY = "N";
					return insufee;
				}
                else
                {
                    mSimgIncY = "D";
                    mInsurance = "0";
                    mInsuranceNum = "";
                    mInsuranceStartDate = "";
                    mInsuranceEndDate = "";
                    mInsuranceFee = "0";
                    mSimgStatusType = "";
                    mSimgIncStatus = "0";
                    mSimgJoinY = "N";
                    return insufee;
                }
            }
            else
            {
                // pMode "0" ignores the controls and writes blank insurance values.
                if (pMode != "0")
                {
                    mInsurance = insurance.SelectedValue.ToString();
                    mInsuranceNum = insuranceNum.Text;
                    mInsuranceStartDate = insuranceStartDate.Text;
                    mInsuranceEndDate = insuranceEndDate.Text;
                    mInsuranceFee = insuranceFee.Text;
                }
                else
                {
                    mInsurance = "0";
                    mInsuranceNum = "";
                    mInsuranceStartDate = "";
                    mInsuranceEndDate = "";
                    mInsuranceFee = "0";
                    insufee = "";
                }

                // The placeholder type yields "".
                mSimgStatusType = SimgStatusType.SelectedValue.ToString();

                // Status codes 28501 and 28502, loaded by SetInfo, force the join flag to "Y" and
                // keep that code as the status.
                if (chkSimgIncStatus == "28501" || chkSimgIncStatus == "28502")
                {
                    mSimgJoinY = "Y";

                    switch (chkSimgIncStatus)
                    {
                        case "28501":
                            mSimgIncStatus = "28501";
                            break;

                        case "28502":
                            mSimgIncStatus = "28502";
                            break;
                    }
                }
                else
                {
                    // A disabled join box leaves mSimgJoinY as it was, which can be "Y" from a
                    // confirmed status click. The join flag then maps to "28501" or "0".
                    if (SimgJoinYN.Enabled)
                        mSimgJoinY = SimgJoinYN.Checked ? "Y" : "N";

                    if (mSimgJoinY == "Y")
                    {
                        mSimgIncStatus = "28501";
                    }
                    else
                        mSimgIncStatus = "0";

                }
                return insufee;
            }

        }

        /// <summary>
        /// 탁송 보험
        /// </summary>
        public string GetConPolicy(string pMode, string pConSignYN)
        {
            // Three blanking steps run in order, and a later one overrides values read earlier:
            // pMode "0", then consignment flag "N", then no box checked.
            string insufee = "";
            if (pMode != "0")
            {
                mConInsurance = conInsurance.SelectedValue.ToString();
                mConInsuranceNum = conInsuranceNum.Text;
                mConInsuranceStartDate = conInsuranceStartDate.Text;
                mConInsuranceEndDate = conInsuranceEndDate.Text;
                mConInsuranceFee = conInsuranceFee.Text;
            }
            else
            {
                mConInsurance = "0";
                mConInsuranceNum = "";
                mConInsuranceStartDate = "";
                mConInsuranceEndDate = "";
                mConInsuranceFee = "0";
                insufee = "";
            }

			if (pConSignYN.Equals("N"))
			{
				mConInsurance = "0";
				mConInsuranceNum = "";
				mConInsuranceStartDate = "";
				mConInsuranceEndDate = "";
				mConInsuranceFee = "0";
				insufee = "";
			}

			// For example, with pMode "1" but N, Y and join all unchecked, the values read from
			// the controls are replaced by blanks.
			if (!SimgConIncN.Checked && !SimgConIncY.Checked && !SimgConJoinYN.Checked)
			{
				mConInsurance = "0";
				mConInsuranceNum = "";
				mConInsuranceStartDate = "";
				mConInsuranceEndDate = "";
				mConInsuranceFee = "0";
				insufee = "";
			}

			mSimgConStatusType = SimgConStatusType.SelectedValue.ToString();
			mSimgConIncY = SimgConIncY.Checked ? "Y" : "N";
			mSimgConIncN = SimgConIncN.Checked ? "Y" : "N";

			// This mirrors GetPolicy. Codes 28501 and 28502 force join "Y". Otherwise the join box
			// decides, but only while it is enabled.
			if (chkSimgConIncStatus == "28501" || chkSimgConIncStatus == "28502")
			{
				mSimgConJoinY = "Y";
				switch (chkSimgConIncStatus)
				{
					case "28501":
						mSimgConIncStatus = "28501";
						break;

					case "28502":
						mSimgConIncStatus = "28502";
						break;
				}

			}
			else
			{
				if (SimgConJoinYN.Enabled)
				{
					mSimgConJoinY = SimgConJoinYN.Checked ? "Y" : "N";
				}


				if (mSimgConJoinY == "Y")
				{
					mSimgConIncStatus = "28501";
                }
                else
                    mSimgConIncStatus = "0";

			}
			return insufee;

		}

		/// <summary>
		/// Has an effect only when the status caption is "통과". It then unlocks the period and
		/// number fields and disables D.
		/// </summary>
		private void SimgIncN_Click(object sender, System.EventArgs e)
		{
			if (simgIncStatus.Text.Equals("통과"))
			{
				insuranceStartDate.Enabled = true;
				insuranceEndDate.Enabled = true;
				insuranceNum.Enabled = true;
				SimgIncD.Enabled = false;
			}
		}


		/// <summary>
		/// Under "통과", choosing D disables the other three radio buttons, so the choice cannot be
		/// changed in this session.
		/// </summary>
		private void SimgIncD_Click(object sender, System.EventArgs e)
		{
			if (simgIncStatus.Text.Equals("통과"))
			{
                SimgIncY.Enabled = false;
				SimgIncN.Enabled = false;
                SimgIncP.Enabled = false;
			}
		}

		/// <summary>
		/// Because these are check boxes, checking N clears Y by hand, but only when the caption is
		/// "통과".
		/// </summary>
		private void SimgConIncN_Click(object sender, System.EventArgs e)
		{
			if (SimgConIncN.Checked)
			{
				conInsuranceStartDate.Enabled = true;
				conInsuranceEndDate.Enabled = true;
				conInsuranceNum.Enabled = true;
				if (SimgConIncStatus.Text.Equals("통과"))
					SimgConIncY.Checked = false;
			}
		}

		/// <summary>
		/// Checking Y locks the period and number and clears N. Unchecking Y re-enables N and those
		/// fields.
		/// </summary>
		private void SimgConIncY_Click(object sender, System.EventArgs e)
		{
			if (SimgConIncY.Checked)
			{
				conInsuranceStartDate.Enabled = false;
				conInsuranceEndDate.Enabled = false;
				conInsuranceNum.Enabled = false;

                SimgConIncN.Checked = false;
            }
            else
            {
                SimgConIncN.Enabled = true;
                conInsuranceStartDate.Enabled = true;
                conInsuranceEndDate.Enabled = true;
                conInsuranceNum.Enabled = true;
            }
        }

        /// <summary>
        /// 보험료는 숫자만 입력
        /// </summary>
        private void insuranceFee_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only number characters and backspace pass. Pasted text is not filtered, so the
            // fee may still contain other characters.
            if(!Char.IsNumber(e.KeyChar) && e.KeyChar != (char)Keys.Back)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// 탁송 보험료는 숫자만 입력
        /// </summary>
        private void conInsuranceFee_KeyPress(object sender, KeyPressEventArgs e)
        {
            // This is the same filter as the upper fee box. Char.IsNumber also accepts non-ASCII
            // numeric characters such as full-width digits.
            if (!Char.IsNumber(e.KeyChar) && e.KeyChar != (char)Keys.Back)
            {
                e.Handled = true;
            }
        }


        /// <summary>
        /// Refuses when D is checked and the lower group's Y box is unchecked. Otherwise it marks
        /// the join flag before validating, and it rolls that flag back if the type is the
        /// placeholder or the user answers No.
        /// </summary>
        public void simgIncStatus_Click(object sender, System.EventArgs e)
        {
			if (SimgConIncY.Checked == false && SimgIncD.Checked == true)
			{
				MessageBox.Show("건별보험 신청이 안됩니다.", "기사정보");
				return;
			}

			SimgJoinYN.Checked = true;
            mSimgJoinY = "Y";

            if (mSimgJoinY == "Y" || mSimgIncStatus == "28503")
            {
				if (SimgStatusType.SelectedIndex == 0)
				{
					MessageBox.Show("건별보험 갱신유형을 선택 해주세요.", "기사정보");
					SimgJoinYN.Checked = false;
					mSimgJoinY = "N";
					return;
				}
                // On Yes the button is disabled so it cannot be pressed again. GetPolicy then
                // turns the checked join box into status "28501".
                DialogResult drs = MessageBox.Show("건별보험 신청을 진행하시겠습니까? (신청 이후 취소가 불가합니다)", "기사정보", MessageBoxButtons.YesNo);
                if (drs == DialogResult.No)
				{
					SimgJoinYN.Checked = false;
					mSimgJoinY = "N";
				}

                else		
                simgIncStatus.Enabled = false;
            }
		}

		private void SimgStatusType_SelectedIndexChanged(object sender, EventArgs e)
		{
			
		}

		/// <summary>
		/// This follows the same validate-and-confirm sequence as simgIncStatus_Click for the lower
		/// group, but without the D guard.
		/// </summary>
		public void SimgConIncStatus_Click(object sender, EventArgs e)
		{

			SimgConJoinYN.Checked = true;
			mSimgConJoinY = "Y";

			if (mSimgConJoinY == "Y" || mSimgConIncStatus == "28503")
			{
				if (SimgConStatusType.SelectedIndex == 0)
				{
					MessageBox.Show("건별 보험 갱신 유형을 선택 해주세요.", "기사정보");
					SimgConJoinYN.Checked = false;
					mSimgConJoinY = "N";
					return;
				}
				DialogResult drs = MessageBox.Show("건별 보험 신청을 진행하시겠습니까? (신청 이후 취소가 불가합니다)", "기사정보", MessageBoxButtons.YesNo);
				if (drs == DialogResult.No)
				{
					SimgConJoinYN.Checked = false;
					mSimgConJoinY = "N";
				}

				else				
					SimgConIncStatus.Enabled = false;
			}
		}

		private void SimgIncY_Click(object sender, EventArgs e)
		{

		}

        /// <summary>
        /// Under "통과", choosing P disables the other three radio buttons.
        /// </summary>
        private void SimgIncP_Click(object sender, EventArgs e)
        {
            if (simgIncStatus.Text.Equals("통과"))
            {
                SimgIncY.Enabled = false;
                SimgIncN.Enabled = false;
                SimgIncD.Enabled = false;
            }
        }
    }
}
