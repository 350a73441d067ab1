/*
 * Shows and edits a driver's dispatch limits and shuttle settings, all passed as strings.
 * SetInfoClear enables fields by Y flags, picks which of two overlapping shuttle panels shows, and
 * resets every value to its default. SetInfo then fills the controls from loaded values. GetAlloc
 * copies the controls back into the public m-prefixed fields for the caller to read. SetInfoClear
 * overwrites every value SetInfo sets, so calling it afterward discards loaded data.
 */
namespace Client.Driver
{
	public class DriverInfoAlloc : System.Windows.Forms.UserControl
	{
		private System.Windows.Forms.Label label2;

		private System.Windows.Forms.TextBox maxAlloc;

		private System.Windows.Forms.Label label1;

		private System.Windows.Forms.Label label30;

		private System.Windows.Forms.TextBox homeRadius;

		private System.Windows.Forms.TextBox maxCompleteOrderCnt;

		private System.Windows.Forms.Panel pnShuttleK;

		private System.Windows.Forms.TextBox shuttleCarName;

		private System.Windows.Forms.Label label6;

		private System.Windows.Forms.TextBox shuttleCarNum;

		private System.Windows.Forms.Label label7;

		private System.Windows.Forms.Label kshuttleInfo;

		private System.Windows.Forms.Panel pnShuttleO;

		private System.Windows.Forms.TextBox shuttleName;

		private System.Windows.Forms.Label lbDate1;

		private System.Windows.Forms.Label label3;

		private System.Windows.Forms.DateTimePicker shuttleStartDate;

		private System.Windows.Forms.DateTimePicker shuttleEndDate;

		private System.ComponentModel.IContainer components = null;

		private System.Windows.Forms.Label label4;

		private System.Windows.Forms.CheckBox chkShuttleYN;

		private System.Windows.Forms.CheckBox shuttleRunDrYN;
		/// <summary>
		/// GetAlloc writes these fields from the controls. Values read before that call, or after
		/// later edits, do not reflect what the controls show.
		/// </summary>
		public string mMaxCompleteOrderCnt;
		public string mMaxAlloc;
		public string mHomeRadius;
		public string mShuttleFlag;
		public string mShuttleName;
		public string mShuttleStartDate;
		public string mShuttleEndDate;
		public string mShuttleCarNum;
		public string mShuttleCarName;
		public string mShuttleRunDrYN;
		
		protected override void Dispose(bool disposing)
		{
			if (disposing && (this.components != null))
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.label2 = new System.Windows.Forms.Label();
			this.maxAlloc = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.label30 = new System.Windows.Forms.Label();
			this.homeRadius = new System.Windows.Forms.TextBox();
			this.maxCompleteOrderCnt = new System.Windows.Forms.TextBox();
			this.pnShuttleK = new System.Windows.Forms.Panel();
			this.kshuttleInfo = new System.Windows.Forms.Label();
			this.shuttleCarName = new System.Windows.Forms.TextBox();
			this.label6 = new System.Windows.Forms.Label();
			this.shuttleCarNum = new System.Windows.Forms.TextBox();
			this.label7 = new System.Windows.Forms.Label();
			this.pnShuttleO = new System.Windows.Forms.Panel();
			this.shuttleRunDrYN = new System.Windows.Forms.CheckBox();
			this.label4 = new System.Windows.Forms.Label();
			this.chkShuttleYN = new System.Windows.Forms.CheckBox();
			this.shuttleName = new System.Windows.Forms.TextBox();
			this.lbDate1 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.shuttleStartDate = new System.Windows.Forms.DateTimePicker();
			this.shuttleEndDate = new System.Windows.Forms.DateTimePicker();
			this.pnShuttleK.SuspendLayout();
			this.pnShuttleO.SuspendLayout();
			this.SuspendLayout();
			this.label2.BackColor = System.Drawing.Color.Azure;
			this.label2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label2.Cursor = System.Windows.Forms.Cursors.Hand;
			this.label2.ForeColor = System.Drawing.SystemColors.ControlText;
			this.label2.Location = new System.Drawing.Point(436, 9);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(70, 21);
			this.label2.TabIndex = 388;
			this.label2.Text = "반경(m)";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.maxAlloc.Enabled = false;
			this.maxAlloc.Location = new System.Drawing.Point(339, 9);
			this.maxAlloc.Name = "maxAlloc";
			this.maxAlloc.Size = new System.Drawing.Size(95, 21);
			this.maxAlloc.TabIndex = 387;
			this.maxAlloc.Text = "1";
			this.label1.BackColor = System.Drawing.Color.Azure;
			this.label1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label1.Cursor = System.Windows.Forms.Cursors.Hand;
			this.label1.ForeColor = System.Drawing.SystemColors.ControlText;
			this.label1.Location = new System.Drawing.Point(267, 9);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(70, 21);
			this.label1.TabIndex = 386;
			this.label1.Text = "동시배차";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.label30.BackColor = System.Drawing.Color.Azure;
			this.label30.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label30.Cursor = System.Windows.Forms.Cursors.Hand;
			this.label30.ForeColor = System.Drawing.SystemColors.ControlText;
			this.label30.Location = new System.Drawing.Point(0, 9);
			this.label30.Name = "label30";
			this.label30.Size = new System.Drawing.Size(70, 21);
			this.label30.TabIndex = 384;
			this.label30.Text = "콜수제한";
			this.label30.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.homeRadius.Location = new System.Drawing.Point(508, 9);
			this.homeRadius.Name = "homeRadius";
			this.homeRadius.Size = new System.Drawing.Size(95, 21);
			this.homeRadius.TabIndex = 394;
			this.homeRadius.Text = "0";
			this.maxCompleteOrderCnt.Enabled = false;
			this.maxCompleteOrderCnt.Location = new System.Drawing.Point(72, 9);
			this.maxCompleteOrderCnt.Name = "maxCompleteOrderCnt";
			this.maxCompleteOrderCnt.Size = new System.Drawing.Size(183, 21);
			this.maxCompleteOrderCnt.TabIndex = 402;
			this.maxCompleteOrderCnt.Text = "999";
			this.pnShuttleK.Controls.Add(this.kshuttleInfo);
			this.pnShuttleK.Controls.Add(this.shuttleCarName);
			this.pnShuttleK.Controls.Add(this.label6);
			this.pnShuttleK.Controls.Add(this.shuttleCarNum);
			this.pnShuttleK.Controls.Add(this.label7);
			this.pnShuttleK.Location = new System.Drawing.Point(-3, 30);
			this.pnShuttleK.Name = "pnShuttleK";
			this.pnShuttleK.Size = new System.Drawing.Size(619, 23);
			this.pnShuttleK.TabIndex = 405;
			this.pnShuttleK.Visible = false;
			this.kshuttleInfo.AutoSize = true;
			this.kshuttleInfo.Location = new System.Drawing.Point(510, 7);
			this.kshuttleInfo.Name = "kshuttleInfo";
			this.kshuttleInfo.Size = new System.Drawing.Size(65, 12);
			this.kshuttleInfo.TabIndex = 408;
			this.kshuttleInfo.Text = "미사용기간";
			this.shuttleCarName.Enabled = false;
			this.shuttleCarName.Location = new System.Drawing.Point(164, 2);
			this.shuttleCarName.Name = "shuttleCarName";
			this.shuttleCarName.Size = new System.Drawing.Size(94, 21);
			this.shuttleCarName.TabIndex = 407;
			this.label6.BackColor = System.Drawing.Color.Azure;
			this.label6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label6.Cursor = System.Windows.Forms.Cursors.Hand;
			this.label6.ForeColor = System.Drawing.SystemColors.ControlText;
			this.label6.Location = new System.Drawing.Point(3, 2);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(70, 21);
			this.label6.TabIndex = 390;
			this.label6.Text = "가람셔틀";
			this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.shuttleCarNum.Enabled = false;
			this.shuttleCarNum.Location = new System.Drawing.Point(75, 2);
			this.shuttleCarNum.Name = "shuttleCarNum";
			this.shuttleCarNum.Size = new System.Drawing.Size(88, 21);
			this.shuttleCarNum.TabIndex = 406;
			this.label7.BackColor = System.Drawing.Color.Azure;
			this.label7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label7.Cursor = System.Windows.Forms.Cursors.Hand;
			this.label7.ForeColor = System.Drawing.SystemColors.ControlText;
			this.label7.Location = new System.Drawing.Point(439, 2);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(70, 21);
			this.label7.TabIndex = 392;
			this.label7.Text = "셔틀기간";
			this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.pnShuttleO.Controls.Add(this.shuttleRunDrYN);
			this.pnShuttleO.Controls.Add(this.label4);
			this.pnShuttleO.Controls.Add(this.chkShuttleYN);
			this.pnShuttleO.Controls.Add(this.shuttleName);
			this.pnShuttleO.Controls.Add(this.lbDate1);
			this.pnShuttleO.Controls.Add(this.label3);
			this.pnShuttleO.Controls.Add(this.shuttleStartDate);
			this.pnShuttleO.Controls.Add(this.shuttleEndDate);
			this.pnShuttleO.Location = new System.Drawing.Point(-3, 30);
			this.pnShuttleO.Name = "pnShuttleO";
			this.pnShuttleO.Size = new System.Drawing.Size(659, 23);
			this.pnShuttleO.TabIndex = 406;
			this.shuttleRunDrYN.AutoSize = true;
			this.shuttleRunDrYN.Enabled = false;
			this.shuttleRunDrYN.ForeColor = System.Drawing.SystemColors.ControlText;
			this.shuttleRunDrYN.Location = new System.Drawing.Point(581, 4);
			this.shuttleRunDrYN.Name = "shuttleRunDrYN";
			this.shuttleRunDrYN.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.shuttleRunDrYN.Size = new System.Drawing.Size(72, 16);
			this.shuttleRunDrYN.TabIndex = 409;
			this.shuttleRunDrYN.Text = "셔틀기사";
			this.shuttleRunDrYN.UseVisualStyleBackColor = true;
			this.label4.AutoSize = true;
			this.label4.ForeColor = System.Drawing.Color.Black;
			this.label4.Location = new System.Drawing.Point(463, 7);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(14, 12);
			this.label4.TabIndex = 408;
			this.label4.Text = "~";
			this.chkShuttleYN.AutoSize = true;
			this.chkShuttleYN.Enabled = false;
			this.chkShuttleYN.ForeColor = System.Drawing.SystemColors.ControlText;
			this.chkShuttleYN.Location = new System.Drawing.Point(348, 6);
			this.chkShuttleYN.Name = "chkShuttleYN";
			this.chkShuttleYN.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.chkShuttleYN.Size = new System.Drawing.Size(15, 14);
			this.chkShuttleYN.TabIndex = 407;
			this.chkShuttleYN.UseVisualStyleBackColor = true;
			this.chkShuttleYN.CheckedChanged += new System.EventHandler(this.chkShuttleYN_CheckedChanged);
			this.shuttleName.Enabled = false;
			this.shuttleName.Location = new System.Drawing.Point(75, 2);
			this.shuttleName.Name = "shuttleName";
			this.shuttleName.Size = new System.Drawing.Size(183, 21);
			this.shuttleName.TabIndex = 403;
			this.lbDate1.BackColor = System.Drawing.Color.Azure;
			this.lbDate1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lbDate1.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lbDate1.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lbDate1.Location = new System.Drawing.Point(3, 2);
			this.lbDate1.Name = "lbDate1";
			this.lbDate1.Size = new System.Drawing.Size(70, 21);
			this.lbDate1.TabIndex = 390;
			this.lbDate1.Text = "셔틀명";
			this.lbDate1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.label3.BackColor = System.Drawing.Color.Azure;
			this.label3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label3.Cursor = System.Windows.Forms.Cursors.Hand;
			this.label3.ForeColor = System.Drawing.SystemColors.ControlText;
			this.label3.Location = new System.Drawing.Point(270, 2);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(70, 21);
			this.label3.TabIndex = 392;
			this.label3.Text = "셔틀기간";
			this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.shuttleStartDate.Enabled = false;
			this.shuttleStartDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.shuttleStartDate.Location = new System.Drawing.Point(366, 2);
			this.shuttleStartDate.Name = "shuttleStartDate";
			this.shuttleStartDate.Size = new System.Drawing.Size(95, 21);
			this.shuttleStartDate.TabIndex = 395;
			this.shuttleStartDate.Value = new System.DateTime(2011, 6, 10, 0, 0, 0, 0);
			this.shuttleEndDate.Enabled = false;
			this.shuttleEndDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.shuttleEndDate.Location = new System.Drawing.Point(478, 2);
			this.shuttleEndDate.Name = "shuttleEndDate";
			this.shuttleEndDate.Size = new System.Drawing.Size(95, 21);
			this.shuttleEndDate.TabIndex = 397;
			this.shuttleEndDate.Value = new System.DateTime(2011, 6, 10, 0, 0, 0, 0);
			this.AutoScaleDimensions = new System.Drawing.SizeF(7f, 12f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.pnShuttleO);
			this.Controls.Add(this.maxCompleteOrderCnt);
			this.Controls.Add(this.homeRadius);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.maxAlloc);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.label30);
			this.Controls.Add(this.pnShuttleK);
			this.DoubleBuffered = true;
			this.Name = "DriverInfoAlloc";
			this.Size = new System.Drawing.Size(691, 83);
			this.pnShuttleK.ResumeLayout(false);
			this.pnShuttleK.PerformLayout();
			this.pnShuttleO.ResumeLayout(false);
			this.pnShuttleO.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		public DriverInfoAlloc()
		{
			this.SetStyle(System.Windows.Forms.ControlStyles.OptimizedDoubleBuffer, true);
			this.SetStyle(System.Windows.Forms.ControlStyles.UserPaint, true);
			this.SetStyle(System.Windows.Forms.ControlStyles.AllPaintingInWmPaint, true);
			this.InitializeComponent();
		}

		/// <summary>
		/// Strings go into the controls without parsing. An empty start or end date disables both
		/// pickers and shows the unused text. Otherwise chkShuttleYN is checked, and its
		/// CheckedChanged handler enables both pickers. Nothing here disables or unchecks for other
		/// inputs, so state from earlier calls stays.
		/// </summary>
		public void SetInfo(string pMaxCompleteOrderCnt, string pMaxAlloc, string pHomeRadius, string pShuttleName, string pShuttleStartDate, string pShuttleEndDate, string pShuttleCarNum, string pShuttleCarName, string pShuttleRunDrYN)
		{
			this.maxCompleteOrderCnt.Text = pMaxCompleteOrderCnt;
			this.maxAlloc.Text = pMaxAlloc;
			this.homeRadius.Text = pHomeRadius;
			this.shuttleName.Text = pShuttleName;
			this.shuttleStartDate.Text = pShuttleStartDate;
			this.shuttleEndDate.Text = pShuttleEndDate;
			this.shuttleCarNum.Text = pShuttleCarNum;
			this.shuttleCarName.Text = pShuttleCarName;
			// The summary is built before the empty check, so that check can overwrite it. For
			// example, "2011-06-01" and "" first gives "2011-06-01~", then the unused text.
			this.kshuttleInfo.Text = pShuttleStartDate + "~" + pShuttleEndDate;
			if (pShuttleStartDate == "" || pShuttleEndDate == "")
			{
				this.shuttleStartDate.Enabled = false;
				this.shuttleEndDate.Enabled = false;
				this.kshuttleInfo.Text = "미사용기간";
			}
			else
			{
				this.chkShuttleYN.Checked = true;
			}
			// Only an exact "Y" enables the car number and name fields and checks shuttleRunDrYN.
			if (pShuttleRunDrYN == "Y")
			{
				this.shuttleCarNum.Enabled = true;
				this.shuttleCarName.Enabled = true;
				this.shuttleRunDrYN.Checked = true;
			}
		}
		
		/// <summary>
		/// Dates come from each picker's Value through DateTime.ToString, which gives the current
		/// culture's full date and time rather than the short text shown. With chkShuttleYN
		/// unchecked, both dates are empty, the same empty value SetInfo treats as having no
		/// shuttle period. The run flag is reduced to Y or N.
		/// </summary>
		public void GetAlloc() {
			this.mMaxCompleteOrderCnt = this.maxCompleteOrderCnt.Text;
			this.mMaxAlloc = this.maxAlloc.Text;
			this.mHomeRadius = this.homeRadius.Text;
			this.mShuttleName = this.shuttleName.Text;
			if (this.chkShuttleYN.Checked)
			{
				this.mShuttleStartDate = this.shuttleStartDate.Value.ToString();
				this.mShuttleEndDate = this.shuttleEndDate.Value.ToString();
			}
			else
			{
				this.mShuttleStartDate = "";
				this.mShuttleEndDate = "";
			}
			this.mShuttleCarNum = this.shuttleCarNum.Text;
			this.mShuttleCarName = this.shuttleCarName.Text;
			this.mShuttleRunDrYN = (this.shuttleRunDrYN.Checked ? "Y" : "N");
		}
		
		/// <summary>
		/// A Y argument only enables its controls; other values never disable anything. With
		/// pYNShuttle Y, a flag of Y or D shows pnShuttleK and any other flag shows pnShuttleO.
		/// Both panels sit at (-3, 30), so this choice decides which one is seen.
		/// </summary>
		public void SetInfoClear(string pYNMaxCompleteOrderCnt, string pYNMaxAlloc, string pYNShuttle, string pShuttleFlag, string pYNPickup)
		{
			if (pYNMaxCompleteOrderCnt == "Y")
			{
				this.maxCompleteOrderCnt.Enabled = true;
			}
			if (pYNMaxAlloc == "Y")
			{
				this.maxAlloc.Enabled = true;
			}
			if (pYNShuttle == "Y")
			{
				if (pShuttleFlag == "Y" || pShuttleFlag == "D")
				{
					this.pnShuttleK.Visible = true;
					this.pnShuttleO.Visible = false;
				}
				else
				{
					this.pnShuttleK.Visible = false;
					this.pnShuttleO.Visible = true;
				}
				this.shuttleName.Enabled = true;
				this.chkShuttleYN.Enabled = true;
				this.shuttleStartDate.Enabled = false;
				this.shuttleEndDate.Enabled = false;
				this.shuttleRunDrYN.Enabled = true;
				this.shuttleCarNum.Enabled = false;
				this.shuttleCarName.Enabled = false;
			}
			// These resets run whatever the flags are, restoring the defaults 999, 1 and 0 and
			// today's date in both pickers. Unchecking chkShuttleYN fires CheckedChanged if it was
			// checked, which disables the date pickers again.
			this.maxCompleteOrderCnt.Text = "999";
			this.maxAlloc.Text = "1";
			this.homeRadius.Text = "0";
			this.shuttleName.Text = "";
			this.shuttleStartDate.Text = System.DateTime.Now.Date.ToShortDateString();
			this.shuttleEndDate.Text = System.DateTime.Now.Date.ToShortDateString();
			this.kshuttleInfo.Text = "미사용기간";
			this.shuttleCarNum.Text = "";
			this.shuttleCarName.Text = "";
			this.shuttleRunDrYN.Checked = false;
			this.chkShuttleYN.Checked = false;
		}
		
		/// <summary>
		/// Keeps the car number and name fields enabled exactly while shuttleRunDrYN is checked.
		/// </summary>
		private void shuttleRunDrYN_Click(object sender, System.EventArgs e)
		{
			this.shuttleCarNum.Enabled = this.shuttleRunDrYN.Checked;
			this.shuttleCarName.Enabled = this.shuttleRunDrYN.Checked;
		}
		
		/// <summary>
		/// Keeps both date pickers enabled exactly while chkShuttleYN is checked. SetInfo and
		/// SetInfoClear change the pickers' state through Checked as well.
		/// </summary>
		private void chkShuttleYN_CheckedChanged(object sender, System.EventArgs e)
		{
			this.shuttleStartDate.Enabled = this.chkShuttleYN.Checked;
			this.shuttleEndDate.Enabled = this.chkShuttleYN.Checked;
		}
	}
}
