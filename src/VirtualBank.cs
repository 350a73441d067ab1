/*
 * A WinForms dialog for viewing, generating, adding and replacing a driver's virtual bank
 * accounts. On load it fills the bank dropdown from clsComn.GetBankList and lists the driver's
 * existing accounts through a select procedure. The caller must set mDriverId, mArea, mCity and
 * mBank and call SaveDriverInfo before the form loads, because loading and every button read those
 * values. Generate fills the read-only account box with a new number; Add or Edit then sends that
 * number with the chosen bank, and on success refreshes the supplied parent form and closes. Each
 * update call goes to one of two procedures, chosen by mCity.
 */
using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Client.Driver.Common;
using System.Collections.Generic;

namespace Client.Driver
{
	public class VirtualBank : Form
	{
		/// <summary>
		/// Supplies the branch and user IDs that every database call passes along, so it must be
		/// set before Load runs.
		/// </summary>
		private Client.Driver.Common.clsInfo.UserInfo mUserInfo;
		
		private DriverInfo mDriverInfo;

		private DriverInfoInc mDriverInfoInc;

		/// <summary>
		/// Only one of pClass and pClass2 needs to be non-null. After a successful add or edit,
		/// mDriverInfo is refreshed if it is set; otherwise mDriverInfoInc is refreshed.
		/// </summary>
		public void SaveDriverInfo(Client.Driver.Common.clsInfo.UserInfo pUserInfo, DriverInfo pClass, DriverInfoInc pClass2)
		{
			this.mUserInfo = pUserInfo;
			this.mDriverInfo = pClass;
			this.mDriverInfoInc = pClass2;
		}
		
        private GroupBox groupBox1;
        private TextBox account;
        private Label label17;
        private ComboBox bank;
        private Label label11;
        private PulseButton.PulseButton btnReg;
        private PulseButton.PulseButton btnEdit;
        private ListView listData;
        private PulseButton.PulseButton btnAdd;
        private ColumnHeader 은행;
        private ColumnHeader 계좌번호;
        private ColumnHeader 계좌정보;
        private ImageList imgHeight;

        /// <summary>
        /// Starts empty and is filled only by GetVirtualAccount, which Load calls once per form
        /// instance.
        /// </summary>
        private List<ListViewItem> moListData = new List<ListViewItem>();
		
		public string mDriverId = "";
		
		public string mArea = "";
		
		public string mCity = "";
		
		public string mBank = "";
		
		public VirtualBank()
		{
			// These styles are set before InitializeComponent so they take effect before any child
			// control is built.
			this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
			this.SetStyle(ControlStyles.UserPaint, true);
			this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
			this.InitializeComponent();
		}
		
		private void VirtualBank_Load(object sender, System.EventArgs e)
		{
			// Binding the DataSource before setting DisplayMember and ValueMember means
			// SelectedValue returns the "value" column once both are set.
			this.bank.DataSource = clsComn.GetBankList(mBank, mCity);
			this.bank.DisplayMember = "name";
			this.bank.ValueMember = "value";

			this.GetVirtualAccount();
		}
		
		private void VirtualBank_FormClosed(object sender, FormClosedEventArgs e)
		{
			base.Dispose();
		}
		
		private void GetVirtualAccount()
		{
			// Procedure parameters are packed as "name,type,value|" entries in a single string;
			// every call in this form uses the same format.
			StringBuilder stringBuilder = new StringBuilder("");
			stringBuilder.AppendFormat("driverId,string,{0}|", this.mDriverId);
		    CS_Driver_Biz biz = new CS_Driver_Biz();
            DataSet dataSet = biz.Driver_NTx_DataSet("sp_drv_selectVirtualAccount", "INT_Main", stringBuilder.ToString(), 82, this.mUserInfo.mBranchID, this.mUserInfo.mUserID);
			if (dataSet.Tables[0] != null && dataSet.Tables[0].Rows.Count > 0)
			{
				foreach (DataRow dataRow in dataSet.Tables[0].Rows)
				{
					// Rows with a blank CD are skipped. CD fills the first column, which has zero
					// width, and bank name and account number fill the visible columns.
					if (dataRow["CD"].ToString().Trim().Length > 0)
					{
						this.moListData.Add(new ListViewItem(dataRow["CD"].ToString(), 0)
						{
						    SubItems =
						    {
						        dataRow["bankName"].ToString(),
						        dataRow["accountNo"].ToString()
						    }
						});
					}
				}
			}
		    // BeginUpdate and EndUpdate wrap the clear and refill so the list redraws once rather
		    // than once per item.
		    listData.BeginUpdate();
		    listData.Items.Clear();
		    listData.Items.AddRange(moListData.ToArray());
		    listData.EndUpdate();
		}
		
		private void bank_SelectionChangeCommitted(object sender, System.EventArgs e)
		{
			// Clearing the account box when the bank changes means a number generated for one bank
			// can't be added or edited under a different bank.
			this.account.Text = "";
		}
		
		private void btnReg_Click(object sender, System.EventArgs e)
		{
			// SelectedValue is null when the bank list is empty; Convert.ToString makes that "", so
			// the message is shown.
			if (Convert.ToString(this.bank.SelectedValue) == "")
			{
				MessageBox.Show("선택된 은행이 없습니다", "계좌생성");
				return;
			}
            CS_Driver_Biz biz = new CS_Driver_Biz();
			StringBuilder stringBuilder = new StringBuilder("");
			// CHECK mode with empty account fields asks the procedure to generate a number. The
			// reply is "flag|text": "O" means text is the new account, and any other flag means
			// text is the message to show.
			stringBuilder.AppendFormat("mode,string,{0}|", "CHECK");
			stringBuilder.AppendFormat("areaCode,string,{0}|", this.mArea);
			stringBuilder.AppendFormat("driverId,string,{0}|", this.mDriverId);
			stringBuilder.AppendFormat("bank,string,{0}|", this.bank.SelectedValue.ToString());
			stringBuilder.AppendFormat("oldAccount,string,{0}|", "");
			stringBuilder.AppendFormat("account,string,{0}|", "");
			stringBuilder.AppendFormat("result,string,{0}|", "");
		    string result;
		    // Drivers whose mCity equals this code use the Inc variant of the update procedure.
		    // The same test appears in Add and Edit.
		    if (this.mCity != "J00015")
			{
			    result = biz.Driver_Tx_String("sp_drv_updateDriverVirtualAccount", "INT_Main", stringBuilder.ToString(), 82, this.mUserInfo.mBranchID, this.mUserInfo.mUserID);
			}
			else
			{
			    result = biz.Driver_Tx_String("sp_drv_updateDriverVirtualAccountInc", "INT_Main", stringBuilder.ToString(), 82, this.mUserInfo.mBranchID, this.mUserInfo.mUserID);
			}
		    if (result.Split('|')[0] != "O")
			{
                MessageBox.Show(result.Split('|')[1], "계좌생성");
                // A failed generation disables the edit button until a generation succeeds.
                btnEdit.Enabled = false;
			}
		    else
		    {
		        this.account.Text = result.Split('|')[1];
		        btnEdit.Enabled = true;
		    }
		}
		
		private void btnAdd_Click(object sender, EventArgs e)
		{
			if (Convert.ToString(this.bank.SelectedValue) == "")
			{
				MessageBox.Show("추가은행이 없습니다", "계좌추가");
				return;
			}
			// The account box is disabled, so its text can only come from a successful Generate.
			if (this.account.Text == "")
			{
				MessageBox.Show("추가계좌가 없습니다", "계좌추가");
				return;
			}

            CS_Driver_Biz biz = new CS_Driver_Biz();
			StringBuilder stringBuilder = new StringBuilder("");
			stringBuilder.AppendFormat("mode,string,{0}|", "INSERT");
			stringBuilder.AppendFormat("areaCode,string,{0}|", this.mArea);
			stringBuilder.AppendFormat("driverId,string,{0}|", this.mDriverId);
			stringBuilder.AppendFormat("bank,string,{0}|", this.bank.SelectedValue.ToString());
			stringBuilder.AppendFormat("oldAccount,string,{0}|", "");
			stringBuilder.AppendFormat("account,string,{0}|", this.account.Text);
			stringBuilder.AppendFormat("result,string,{0}|", "");
		    string result;
		    if (this.mCity != "J00015")
			{
			    result = biz.Driver_Tx_String("sp_drv_updateDriverVirtualAccount", "INT_Main", stringBuilder.ToString(), 82, this.mUserInfo.mBranchID, this.mUserInfo.mUserID);
			}
			else
			{
			    result = biz.Driver_Tx_String("sp_drv_updateDriverVirtualAccountInc", "INT_Main", stringBuilder.ToString(), 82, this.mUserInfo.mBranchID, this.mUserInfo.mUserID);
			}
		    // Unlike Generate, Add treats an empty reply as success; any non-empty reply is shown
		    // as an error using its second field.
		    if (result != "")
			{
                MessageBox.Show(result.Split('|')[1], "계좌추가");
			}
			else
			{
			    if (this.mDriverInfo == null)
			    {
			        // The Inc parent form's refresh takes the driver ID, while the other form's
			        // refresh takes no argument.
			        this.mDriverInfoInc.SetDriverInfo(this.mDriverId);
			    }
			    else
			    {
			        this.mDriverInfo.SetDriverInfo();
			    }
			    // Close (FormClosed disposes): Mono leaves the owner disabled when a modal dialog is disposed directly.
			    this.Close();
			}
		}
		
		private void btnEdit_Click(object sender, EventArgs e)
		{
			if (this.listData.SelectedItems.Count == 0)
			{
				MessageBox.Show("대상이 없습니다", "계좌변경");
				return;
			}
			if (Convert.ToString(this.bank.SelectedValue) == "")
			{
				MessageBox.Show("변경은행이 없습니다", "계좌변경");
				return;
			}
			if (this.account.Text == "")
			{
				MessageBox.Show("변경계좌가 없습니다", "계좌변경");
				return;
			}
			// MultiSelect is false, so index 0 is the only selected row. In its subitems, 1 is the
			// bank name and 2 is the account number.
			int selectedIndex = this.listData.SelectedIndices[0];
            DialogResult dialogResult = MessageBox.Show("기사님의 계좌(" + this.listData.Items[selectedIndex].SubItems[1].Text + "-" + this.listData.Items[selectedIndex].SubItems[2].Text + ")를 변경하면, 기존 계좌에 대한 정보를 확인하기에 어려움이 있습니다\n그래도 계좌변경하시겠습니까?", "계좌변경", MessageBoxButtons.YesNo);
			if (dialogResult == DialogResult.Yes)
			{
                CS_Driver_Biz biz = new CS_Driver_Biz();
				StringBuilder stringBuilder = new StringBuilder("");
				stringBuilder.AppendFormat("mode,string,{0}|", "UPDATE");
				stringBuilder.AppendFormat("areaCode,string,{0}|", this.mArea);
				stringBuilder.AppendFormat("driverId,string,{0}|", this.mDriverId);
				stringBuilder.AppendFormat("bank,string,{0}|", this.bank.SelectedValue.ToString());
				// The selected row's account number goes in as oldAccount, so the procedure knows
				// which account the new number replaces.
				stringBuilder.AppendFormat("oldAccount,string,{0}|", this.listData.Items[selectedIndex].SubItems[2].Text);
				stringBuilder.AppendFormat("account,string,{0}|", this.account.Text);
			    stringBuilder.AppendFormat("result,string,{0}|", "");
			    string result;
			    if (this.mCity != "J00015")
				{
				    result = biz.Driver_Tx_String("sp_drv_updateDriverVirtualAccount", "INT_Main", stringBuilder.ToString(), 82, this.mUserInfo.mBranchID, this.mUserInfo.mUserID);
				}
				else
				{
				    result = biz.Driver_Tx_String("sp_drv_updateDriverVirtualAccountInc", "INT_Main", stringBuilder.ToString(), 82, this.mUserInfo.mBranchID, this.mUserInfo.mUserID);
				}
			    if (result != "")
				{
                    MessageBox.Show(result.Split('|')[1], "계좌변경");
				}
				else
				{
				    if (this.mDriverInfo == null)
				    {
				        this.mDriverInfoInc.SetDriverInfo(this.mDriverId);
				    }
				    else
				    {
				        this.mDriverInfo.SetDriverInfo();
				    }
				    this.Close();
				}
			}
		}
		
        private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// FormClosed calls base.Dispose(), which reaches this method with disposing true and
		/// releases the ImageList held in components.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VirtualBank));
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.account = new System.Windows.Forms.TextBox();
			this.label17 = new System.Windows.Forms.Label();
			this.bank = new System.Windows.Forms.ComboBox();
			this.label11 = new System.Windows.Forms.Label();
			this.btnReg = new PulseButton.PulseButton();
			this.btnEdit = new PulseButton.PulseButton();
			this.listData = new System.Windows.Forms.ListView();
			this.계좌정보 = new System.Windows.Forms.ColumnHeader();
			this.은행 = new System.Windows.Forms.ColumnHeader();
			this.계좌번호 = new System.Windows.Forms.ColumnHeader();
			this.btnAdd = new PulseButton.PulseButton();
			this.imgHeight = new System.Windows.Forms.ImageList(this.components);
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			this.groupBox1.Controls.Add(this.account);
			this.groupBox1.Controls.Add(this.label17);
			this.groupBox1.Controls.Add(this.bank);
			this.groupBox1.Controls.Add(this.label11);
			this.groupBox1.Controls.Add(this.btnReg);
			this.groupBox1.ForeColor = System.Drawing.SystemColors.GradientActiveCaption;
			this.groupBox1.Location = new System.Drawing.Point(6, 6);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(298, 71);
			this.groupBox1.TabIndex = 390;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "추가,수정할 가상계좌생성";
			this.account.BackColor = System.Drawing.SystemColors.Control;
			this.account.Enabled = false;
			this.account.ImeMode = System.Windows.Forms.ImeMode.Hangul;
			this.account.Location = new System.Drawing.Point(82, 41);
			this.account.Name = "account";
			this.account.Size = new System.Drawing.Size(205, 21);
			this.account.TabIndex = 388;
			this.label17.BackColor = System.Drawing.Color.Azure;
			this.label17.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label17.ForeColor = System.Drawing.SystemColors.ControlText;
			this.label17.Location = new System.Drawing.Point(9, 41);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(70, 21);
			this.label17.TabIndex = 355;
			this.label17.Text = "신규계좌";
			this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.bank.DropDownHeight = 200;
			this.bank.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.bank.FormattingEnabled = true;
			this.bank.IntegralHeight = false;
			this.bank.Location = new System.Drawing.Point(82, 18);
			this.bank.Name = "bank";
			this.bank.Size = new System.Drawing.Size(132, 20);
			this.bank.TabIndex = 387;
			this.bank.SelectionChangeCommitted += new System.EventHandler(this.bank_SelectionChangeCommitted);
			this.label11.BackColor = System.Drawing.Color.Azure;
			this.label11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label11.ForeColor = System.Drawing.SystemColors.ControlText;
			this.label11.Location = new System.Drawing.Point(9, 18);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(70, 21);
			this.label11.TabIndex = 353;
			this.label11.Text = "은행선택";
			this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.btnReg.ButtonColorBottom = System.Drawing.Color.LightSkyBlue;
			this.btnReg.ButtonColorTop = System.Drawing.Color.DodgerBlue;
			this.btnReg.CornerRadius = 3;
			this.btnReg.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnReg.ForeColor = System.Drawing.SystemColors.ControlLightLight;
			this.btnReg.Location = new System.Drawing.Point(217, 17);
			this.btnReg.Name = "btnReg";
			this.btnReg.PulseSpeed = 1000f;
			this.btnReg.PulseWidth = 1;
			this.btnReg.ShapeType = PulseButton.PulseButton.Shape.RoundedRect;
			this.btnReg.Size = new System.Drawing.Size(70, 22);
			this.btnReg.TabIndex = 371;
			this.btnReg.Text = "계좌생성";
			this.btnReg.UseVisualStyleBackColor = true;
			this.btnReg.Click += new System.EventHandler(this.btnReg_Click);
			this.btnEdit.ButtonColorBottom = System.Drawing.Color.LightSkyBlue;
			this.btnEdit.ButtonColorTop = System.Drawing.Color.DodgerBlue;
			this.btnEdit.CornerRadius = 3;
			this.btnEdit.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnEdit.ForeColor = System.Drawing.SystemColors.ControlLightLight;
			this.btnEdit.Location = new System.Drawing.Point(262, 83);
			this.btnEdit.Name = "btnEdit";
			this.btnEdit.PulseSpeed = 1000f;
			this.btnEdit.PulseWidth = 1;
			this.btnEdit.ShapeType = PulseButton.PulseButton.Shape.RoundedRect;
			this.btnEdit.Size = new System.Drawing.Size(42, 22);
			this.btnEdit.TabIndex = 391;
			this.btnEdit.Text = "수정";
			this.btnEdit.UseVisualStyleBackColor = true;
			this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
			this.listData.Columns.AddRange(new System.Windows.Forms.ColumnHeader[]
			{
				this.계좌정보,
				this.은행,
				this.계좌번호
			});
			this.listData.FullRowSelect = true;
			this.listData.GridLines = true;
			this.listData.Location = new System.Drawing.Point(6, 108);
			this.listData.MultiSelect = false;
			this.listData.Name = "listData";
			this.listData.Size = new System.Drawing.Size(298, 97);
			this.listData.SmallImageList = this.imgHeight;
			this.listData.TabIndex = 392;
			this.listData.UseCompatibleStateImageBehavior = false;
			this.listData.View = System.Windows.Forms.View.Details;
			this.계좌정보.Text = "계좌정보";
			this.계좌정보.Width = 0;
			this.은행.Text = "은행";
			this.은행.Width = 79;
			this.계좌번호.Text = "계좌번호";
			this.계좌번호.Width = 200;
			this.btnAdd.ButtonColorBottom = System.Drawing.Color.LightSkyBlue;
			this.btnAdd.ButtonColorTop = System.Drawing.Color.DodgerBlue;
			this.btnAdd.CornerRadius = 3;
			this.btnAdd.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnAdd.ForeColor = System.Drawing.SystemColors.ControlLightLight;
			this.btnAdd.Location = new System.Drawing.Point(218, 83);
			this.btnAdd.Name = "btnAdd";
			this.btnAdd.PulseSpeed = 1000f;
			this.btnAdd.PulseWidth = 1;
			this.btnAdd.ShapeType = PulseButton.PulseButton.Shape.RoundedRect;
			this.btnAdd.Size = new System.Drawing.Size(42, 22);
			this.btnAdd.TabIndex = 394;
			this.btnAdd.Text = "추가";
			this.btnAdd.UseVisualStyleBackColor = true;
			this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
			this.imgHeight.ImageStream = ((System.Windows.Forms.ImageListStreamer)resources.GetObject("imgHeight.ImageStream"));
			this.imgHeight.TransparentColor = System.Drawing.Color.Transparent;
			this.imgHeight.Images.SetKeyName(0, "imgHeight.JPG");
			this.AutoScaleDimensions = new System.Drawing.SizeF(7f, 12f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.ControlLightLight;
			this.ClientSize = new System.Drawing.Size(310, 208);
			this.Controls.Add(this.btnAdd);
			this.Controls.Add(this.listData);
			this.Controls.Add(this.btnEdit);
			this.Controls.Add(this.groupBox1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "VirtualBank";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "가상계좌변경";
			this.Load += new System.EventHandler(this.VirtualBank_Load);
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.VirtualBank_FormClosed);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.ResumeLayout(false);
		}
	}
}
