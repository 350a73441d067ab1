/*
 * Shows a dialog that moves one driver to another branch. Before showing it, the caller fills the
 * public m* fields and calls SaveDriverData or SaveDriverInfo, because loading the form reads
 * mUserInfo. On load, the title and number box are filled from the fields, and the two combo boxes
 * are bound to GetBranchList results. The branch list is filtered by whichever head is selected.
 * Confirm checks the inputs, packs them into a pipe-separated parameter string and runs
 * sp_drv_saveDriverChange through CS_Driver_Biz. An empty result counts as success.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Text;
using System.Data;
using System.Data.OleDb;
using static Client.Driver.Common.clsInfo;
using Client.Driver.Common;


namespace Client.Driver
{
	public class DriverMove : System.Windows.Forms.Form
	{
		#region declaration
		/// <summary>
		/// The caller sets these before the form loads. Empty mHeadId or mBranchId falls back to
		/// the user's own ids in SetDriverInfo. mArea goes both to GetBranchList and to
		/// clsComn.GetDbName for the save.
		/// </summary>
		public string mArea = "";
		public string mHeadId = "";
		public string mBranchId = "";
		public string mDriverId = "";
		public string mDriverName = "";
		public string mDriverNum = "";
		private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox driverNum;
        private System.Windows.Forms.Label label17;
		private System.Windows.Forms.ComboBox headId;
		private System.Windows.Forms.Label label11;
		private PulseButton.PulseButton btnConfirm;
		private System.Windows.Forms.ComboBox branchId;
		/// <summary>
		/// This is read on load and on confirm, so one of the Save methods must run before the form
		/// is shown.
		/// </summary>
		private UserInfo mUserInfo;
		/// <summary>
		/// This is non-null only after SaveDriverData, and only then does a successful move trigger
		/// the reload.
		/// </summary>
		private DriverData1 mDriverData;
		private DriverInfo mDriverInfo;
		private System.ComponentModel.IContainer components = null;
		#endregion

		#region ConstructorAndDestructor
		public DriverMove()
		{
			this.SetStyle(System.Windows.Forms.ControlStyles.OptimizedDoubleBuffer, true); 
			this.SetStyle(System.Windows.Forms.ControlStyles.AllPaintingInWmPaint, true); 
			this.SetStyle(System.Windows.Forms.ControlStyles.UserPaint, true);
			InitializeComponent();
		}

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
		#endregion

		#region FormDesignerCode
		/// <summary>
		/// The combo boxes are DropDownList, so only listed values can be picked.
		/// SelectionChangeCommitted is raised only by the user, so setting SelectedIndex in SetHead
		/// does not reload the branches.
		/// </summary>
		private void InitializeComponent()
		{
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.branchId = new System.Windows.Forms.ComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.driverNum = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
			this.headId = new System.Windows.Forms.ComboBox();
			this.label11 = new System.Windows.Forms.Label();
			this.btnConfirm = new PulseButton.PulseButton();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			
			//groupBox1
			this.groupBox1.Controls.Add(this.branchId);
			this.groupBox1.Controls.Add(this.label15);
			this.groupBox1.Controls.Add(this.driverNum);
			this.groupBox1.Controls.Add(this.label17);
			this.groupBox1.Controls.Add(this.headId);
			this.groupBox1.Controls.Add(this.label11);
			this.groupBox1.ForeColor = System.Drawing.SystemColors.GradientActiveCaption;
			this.groupBox1.Location = new System.Drawing.Point(6, 6);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(352, 95);
			this.groupBox1.TabIndex = 390;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "이관할 지사선택";

			// 
			// branchId
			// 
			this.branchId.DropDownHeight = 200;
			this.branchId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.branchId.FormattingEnabled = true;
			this.branchId.IntegralHeight = false;
			this.branchId.Location = new System.Drawing.Point(82, 42);
			this.branchId.Name = "branchId";
			this.branchId.Size = new System.Drawing.Size(263, 20);
			this.branchId.TabIndex = 389;
			
			// label15
			this.label15.BackColor = System.Drawing.Color.Azure;
			this.label15.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label15.ForeColor = SystemColors.ControlText;
			this.label15.Location = new System.Drawing.Point(9, 41);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(70, 21);
			this.label15.TabIndex = 354;
			this.label15.Text = "지사선택";
			this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			
			// driverNum
			this.driverNum.ImeMode = System.Windows.Forms.ImeMode.Hangul;
			this.driverNum.Location = new System.Drawing.Point(82, 64);
			this.driverNum.Name = "driverNum";
			this.driverNum.Size = new System.Drawing.Size(263, 21);
			this.driverNum.TabIndex = 388;
			
			// label17
			this.label17.BackColor = System.Drawing.Color.Azure;
			this.label17.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label17.ForeColor = SystemColors.ControlText;
			this.label17.Location = new System.Drawing.Point(9, 64);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(70, 21);
			this.label17.TabIndex = 355;
			this.label17.Text = "기사사번";
			this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			
			// headId
			this.headId.DropDownHeight = 200;
			this.headId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.headId.FormattingEnabled = true;
			this.headId.IntegralHeight = false;
			this.headId.Location = new System.Drawing.Point(82, 19);
			this.headId.Name = "headId";
			this.headId.Size = new System.Drawing.Size(263, 20);
			this.headId.TabIndex = 387;
			this.headId.SelectionChangeCommitted += new System.EventHandler(this.headId_SelectionChangeCommitted);
			
			// label11
			this.label11.BackColor = System.Drawing.Color.Azure;
			this.label11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label11.ForeColor = SystemColors.ControlText;
			this.label11.Location = new System.Drawing.Point(9, 18);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(70, 21);
			this.label11.TabIndex = 353;
			this.label11.Text = "본사선택";
			this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

			// btnConfirm
			this.btnConfirm.ButtonColorBottom = System.Drawing.Color.LightSkyBlue;
			this.btnConfirm.ButtonColorTop = System.Drawing.Color.DodgerBlue;
			this.btnConfirm.CornerRadius = 3;
			this.btnConfirm.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnConfirm.ForeColor = SystemColors.ControlLightLight;
			this.btnConfirm.Location = new System.Drawing.Point(282, 107);
			this.btnConfirm.Name = "btnConfirm";
			this.btnConfirm.PulseSpeed = 1000F;
			this.btnConfirm.PulseWidth = 1;
			this.btnConfirm.ShapeType = PulseButton.PulseButton.Shape.Rectangle;
			this.btnConfirm.Size = new System.Drawing.Size(70, 22);
			this.btnConfirm.TabIndex = 371;
			this.btnConfirm.Text = "지사이관";
			this.btnConfirm.UseVisualStyleBackColor = true;
			this.btnConfirm.Click += new System.EventHandler(this.btnConfirm_Click);
			
			//DriverMove
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = SystemColors.ControlLightLight;
			this.ClientSize = new System.Drawing.Size(364, 135);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.btnConfirm);
			this.DoubleBuffered = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "DriverMove";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "지사이관";
			this.Load += new System.EventHandler(this.DriverMove_Load);
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.DriverMove_FormClosed);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.ResumeLayout(false);
		}
		#endregion

		#region proceduer
		public void SaveDriverData(UserInfo pUserInfo, DriverData1 pClass)
		{
			mUserInfo = pUserInfo;
			mDriverData = pClass;
		}

		public void SaveDriverInfo(UserInfo pUserInfo, DriverInfo pClass)
		{
			mUserInfo = pUserInfo;
			mDriverInfo = pClass;
		}
		#endregion

		#region EventMethod
		private void DriverMove_Load(object sender, System.EventArgs e)
		{
			SetDriverInfo();
		}

		/// <summary>
		/// Disposing on close means this instance cannot be shown again.
		/// </summary>
		private void DriverMove_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
		{
			Dispose();
		}

		/// <summary>
		/// SetHead must run before SetBranch, because SetBranch filters by headId.SelectedValue.
		/// For example, an empty mHeadId becomes mUserInfo.mHeadID, and the branches of that head
		/// are then loaded.
		/// </summary>
		public void SetDriverInfo()
		{
			this.Text = "기사명:" + mDriverName + ",사번:" + mDriverNum + "(" + mDriverId + ")";
			driverNum.Text = mDriverNum;

			if (mHeadId == "") mHeadId = mUserInfo.mHeadID;
			if (mBranchId == "") mBranchId = mUserInfo.mBranchID;

			this.SetHead(mHeadId);
			this.SetBranch(mBranchId);
		}

		/// <summary>
		/// The new head's value is passed as pVal. A branch is preselected only if one has that
		/// same value; otherwise the selection made when the list is bound remains.
		/// </summary>
		private void headId_SelectionChangeCommitted(object sender, System.EventArgs e)
		{
			if (mHeadId != "") this.SetBranch(headId.SelectedValue.ToString());
		}

        private void SetHead(string pVal)
		{
            // Lists rows of kind "H" for mArea, with name and value columns used for display and
            // id.
            DataTable dt = Client.MngComn.MngComn.GetBranchList("H", "1", mArea, "", "", mUserInfo.mBranchID, mUserInfo.mUserID);

			headId.DisplayMember = "name";
			headId.ValueMember = "value";
			headId.DataSource = dt;
	
			if (pVal != "")
			{
				DataRow[] drr = dt.Select("value = '" + pVal + "'");
				if (drr != null)
				{
					// The row is found by id, but the selection is set by display name through
					// FindStringExact. It matches the first item with exactly that name, and sets -1
					// when none does.
					if (drr.Length > 0) headId.SelectedIndex = headId.FindStringExact(drr[0]["name"].ToString());
				}
			}
		}

		private void SetBranch(string pVal)
		{
            // Same query as SetHead, but kind "B" and limited to the currently selected head.
            DataTable dt = Client.MngComn.MngComn.GetBranchList("B", "1", mArea, "", headId.SelectedValue.ToString(), mUserInfo.mBranchID, mUserInfo.mUserID);

			branchId.DisplayMember = "name";
			branchId.ValueMember = "value";
			branchId.DataSource = dt;
	
			if (pVal != "")
			{
				DataRow[] drr = dt.Select("value = '" + pVal + "'");
				if (drr != null)
				{
					if (drr.Length > 0) branchId.SelectedIndex = branchId.FindStringExact(drr[0]["name"].ToString());
				}
			}
		}

		
		/// <summary>
		/// The checks run in order: head, branch, then driver number. Only the first failure is
		/// reported, and nothing is saved.
		/// </summary>
		private void btnConfirm_Click(object sender, System.EventArgs e)
		{
			string mResult = "";
			if (headId.SelectedValue.ToString() == "")
			{
				MessageBox.Show("본사를 선택해주세요", "지사이관");
			}
			else if (branchId.SelectedValue.ToString() == "")
			{
				MessageBox.Show("지사를 선택해주세요", "지사이관");	
			}
			else if (driverNum.Text == "")
			{
				MessageBox.Show("사번을 입력하세요", "지사이관");	
			}
			else
			{
				CS_Driver_Biz mDriverBiz = new CS_Driver_Biz();
	
				StringBuilder sbSql = new StringBuilder("");

				// Each entry has the form name,type,value and ends with a pipe. For example,
				// mDriverId "D7" yields "driverId,string,D7|".
				sbSql.AppendFormat("driverId,string,{0}|", mDriverId);
				sbSql.AppendFormat("branchId,string,{0}|", branchId.SelectedValue.ToString());
				sbSql.AppendFormat("driverOpenType,string,{0}|", "0");
				sbSql.AppendFormat("driverNum,string,{0}|", driverNum.Text);
				sbSql.AppendFormat("memo,string,{0}|", "");
				sbSql.AppendFormat("insertId,string,{0}|", mUserInfo.mUserID);
				sbSql.AppendFormat("mode,string,{0}|", "Move");
				sbSql.AppendFormat("updateDate,string,{0}|", "");
				sbSql.AppendFormat("changeWhy,int,{0}|", "0");
				sbSql.AppendFormat("result,string,{0}|", "");

                // The returned string is empty on success; anything else is shown to the user as
                // the failure message.
                mResult = mDriverBiz.Driver_Tx_String("sp_drv_saveDriverChange", Common.clsComn.GetDbName(mArea), sbSql.ToString(), 82, mUserInfo.mBranchID, mUserInfo.mUserID);

				if (mResult != "")
				{
					MessageBox.Show(mResult, "지사이관");
				}
				else
				{
					// The dialog is closed (FormClosed disposes; Mono leaves the owner disabled when a
					// modal dialog is disposed directly) before the reload. The reload only happens
					// when the dialog was opened through SaveDriverData.
					Close();
					if (mDriverData != null) mDriverData.SelectDriverReload();
				}
			}
		}
		#endregion
	}
}
