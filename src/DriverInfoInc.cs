/*
 * Shows one driver's insurance for three services and that driver's virtual account in a fixed
 * dialog, and opens the virtual-account manager after a menu permission check. The caller sets
 * mArea and mCity, calls SaveDriverData with the user info, then calls SetDriverInfo with a driver
 * id. SetDriverInfo runs one stored-procedure query, spreads the first table's row over the three
 * tab controls and puts the second table's first cell in the account box. The driver id, bank and
 * area kept from that load are handed to the VirtualBank dialog when the button is clicked.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;

using Client.Driver.Common;

namespace Client.Driver
{
    /// <summary>
    /// 기사보험정보 - 한 기사의 서비스별 보험정보(DriverInfoIncF/G/Q)와 가상계좌를 보여주고, 가상계좌관리를 연다
    /// </summary>
    public class DriverInfoInc : System.Windows.Forms.Form
    {
        /// <summary>
        /// Set by SaveDriverData. SetDriverInfo and the button handler read its branch and user
        /// ids, so it must be set before either runs.
        /// </summary>
        private clsInfo.UserInfo mUserInfo;

        /// <summary>
        /// mArea selects the database name passed to the query, and both mArea and mCity are
        /// forwarded to VirtualBank.
        /// </summary>
        public string mArea = "";
        public string mCity = "";
        /// <summary>
        /// Kept from the last SetDriverInfo call for the VirtualBank dialog.
        /// </summary>
        private string mDriverId = "";
        private string mBank = "";

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox virtualAccount;
        private PulseButton.PulseButton btnVirtualBank;
        private System.Windows.Forms.TabControl tabInc;
        private System.Windows.Forms.TabPage tabIncQ;
        private System.Windows.Forms.TabPage tabIncG;
        private System.Windows.Forms.TabPage tabIncF;
        private DriverInfoIncQ uDriverInfoIncQ;
        private DriverInfoIncG uDriverInfoIncG;
        private DriverInfoIncF uDriverInfoIncF;
        private System.ComponentModel.IContainer components = null;

        public DriverInfoInc()
        {
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);

            InitializeComponent();
        }

        public void SaveDriverData(clsInfo.UserInfo pUserInfo)
        {
            mUserInfo = pUserInfo;
        }

        private void DriverInfoInc_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Disposing on close releases the form, so an instance is not shown again after
            // closing.
            this.Dispose();
        }

        /// <summary>
        /// 기사정보(sp_drv_getDriver)의 보험, 가상계좌를 읽는다 (열기 전에, 가상계좌를 바꾼 뒤에)
        /// </summary>
        public void SetDriverInfo(string pDriverId)
        {
            mDriverId = pDriverId;

            StringBuilder sPara = new StringBuilder("");
            // Parameters are passed as name,type,value triples, each ending with a pipe.
            sPara.AppendFormat("driverId,string,{0}|", pDriverId);

            CS_Driver_Biz biz = new CS_Driver_Biz();
            DataSet ds = biz.Driver_NTx_DataSet("sp_drv_getDriver", clsComn.GetDbName(mArea), sPara.ToString(), 82, mUserInfo.mBranchID, mUserInfo.mUserID);

            // With no driver row, the title, bank and insurance tabs keep what they showed before.
            if (ds.Tables[0].Rows.Count > 0)
            {
                DataRow dr = ds.Tables[0].Rows[0];

                this.Text = "기사보험정보->기사명:" + dr["driverName"].ToString() + ",사번:" + dr["driverNum"].ToString() + "(" + pDriverId + ")";
                mBank = dr["virtualBank"].ToString();

                uDriverInfoIncQ.SetInsurance(dr["insuranceQ"].ToString(), dr["insuranceNumQ"].ToString(), dr["insuranceStartDateQ"].ToString(), dr["insuranceEndDateQ"].ToString());
                uDriverInfoIncG.SetInsurance(dr["insuranceG"].ToString(), dr["insuranceNumG"].ToString(), dr["insuranceStartDateG"].ToString(), dr["insuranceEndDateG"].ToString());
                uDriverInfoIncF.SetInsurance(dr["insuranceF"].ToString(), dr["insuranceNumF"].ToString(), dr["insuranceStartDateF"].ToString(), dr["insuranceEndDateF"].ToString());
            }

            // Bare \n line breaks become \r\n so the multiline TextBox shows them as separate
            // lines.
            if (ds.Tables[1].Rows.Count > 0)
                virtualAccount.Text = ds.Tables[1].Rows[0][0].ToString().Replace("\n", "\r\n");
        }

        private void btnVirtualBank_Click(object sender, EventArgs e)
        {
            // An empty result means the user may open the menu. Anything else is the message to
            // show.
            string chkResult = Client.MngComn.MngComn.CheckAuthMenu("89", "49", mUserInfo.mBranchID, mUserInfo.mUserID);
            if (chkResult != "")
            {
                MessageBox.Show(chkResult, "가상계좌관리");
            }
            else
            {
                VirtualBank uVirtualBank = new VirtualBank();
                uVirtualBank.Owner = this;
                // This form is passed along with the user info, and the fields copied below give
                // the dialog the loaded driver's context.
                uVirtualBank.SaveDriverInfo(mUserInfo, null, this);
                uVirtualBank.mBank = mBank;
                uVirtualBank.mCity = mCity;
                uVirtualBank.mDriverId = mDriverId;
                uVirtualBank.mArea = mArea;
                // ShowDialog blocks until the manager closes.
                uVirtualBank.ShowDialog();
            }
        }

        #region Windows Form Designer generated code
        protected override void Dispose(bool disposing)
        {
            // The component container is released only on managed disposal.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.virtualAccount = new System.Windows.Forms.TextBox();
            this.btnVirtualBank = new PulseButton.PulseButton();
            this.tabInc = new System.Windows.Forms.TabControl();
            this.tabIncQ = new System.Windows.Forms.TabPage();
            this.tabIncG = new System.Windows.Forms.TabPage();
            this.tabIncF = new System.Windows.Forms.TabPage();
            this.uDriverInfoIncQ = new Client.Driver.DriverInfoIncQ();
            this.uDriverInfoIncG = new Client.Driver.DriverInfoIncG();
            this.uDriverInfoIncF = new Client.Driver.DriverInfoIncF();
            this.groupBox1.SuspendLayout();
            this.tabInc.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.virtualAccount);
            this.groupBox1.Controls.Add(this.btnVirtualBank);
            this.groupBox1.ForeColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.groupBox1.Location = new System.Drawing.Point(6, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(366, 62);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "가상계좌";
            // 
            // virtualAccount
            // 
            this.virtualAccount.Location = new System.Drawing.Point(9, 18);
            this.virtualAccount.Multiline = true;
            this.virtualAccount.Name = "virtualAccount";
            this.virtualAccount.ReadOnly = true;
            this.virtualAccount.Size = new System.Drawing.Size(270, 36);
            this.virtualAccount.TabIndex = 2;
            // 
            // btnVirtualBank
            // 
            this.btnVirtualBank.ButtonColorBottom = System.Drawing.Color.LightSkyBlue;
            this.btnVirtualBank.ButtonColorTop = System.Drawing.Color.DodgerBlue;
            this.btnVirtualBank.CornerRadius = 3;
            this.btnVirtualBank.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnVirtualBank.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.btnVirtualBank.Location = new System.Drawing.Point(285, 18);
            this.btnVirtualBank.Name = "btnVirtualBank";
            this.btnVirtualBank.PulseSpeed = 1000F;
            this.btnVirtualBank.PulseWidth = 1;
            this.btnVirtualBank.ShapeType = PulseButton.PulseButton.Shape.Rectangle;
            this.btnVirtualBank.Size = new System.Drawing.Size(70, 22);
            this.btnVirtualBank.TabIndex = 3;
            this.btnVirtualBank.Text = "계좌관리";
            this.btnVirtualBank.UseVisualStyleBackColor = true;
            this.btnVirtualBank.Click += new System.EventHandler(this.btnVirtualBank_Click);
            // 
            // tabInc
            // 
            this.tabInc.Controls.Add(this.tabIncQ);
            this.tabInc.Controls.Add(this.tabIncG);
            this.tabInc.Controls.Add(this.tabIncF);
            this.tabInc.Location = new System.Drawing.Point(6, 74);
            this.tabInc.Name = "tabInc";
            this.tabInc.SelectedIndex = 0;
            this.tabInc.Size = new System.Drawing.Size(366, 106);
            this.tabInc.TabIndex = 4;
            // 
            // tabIncQ
            // 
            this.tabIncQ.Controls.Add(this.uDriverInfoIncQ);
            this.tabIncQ.Name = "tabIncQ";
            this.tabIncQ.Text = "퀵";
            // 
            // tabIncG
            // 
            this.tabIncG.Controls.Add(this.uDriverInfoIncG);
            this.tabIncG.Name = "tabIncG";
            this.tabIncG.Text = "버스";
            // 
            // tabIncF
            // 
            this.tabIncF.Controls.Add(this.uDriverInfoIncF);
            this.tabIncF.Name = "tabIncF";
            this.tabIncF.Text = "화물";
            // 
            // uDriverInfoIncQ / G / F
            // 
            this.uDriverInfoIncQ.Location = new System.Drawing.Point(2, 2);
            this.uDriverInfoIncQ.Name = "uDriverInfoIncQ";
            this.uDriverInfoIncG.Location = new System.Drawing.Point(2, 2);
            this.uDriverInfoIncG.Name = "uDriverInfoIncG";
            this.uDriverInfoIncF.Location = new System.Drawing.Point(2, 2);
            this.uDriverInfoIncF.Name = "uDriverInfoIncF";
            // 
            // DriverInfoInc
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.ClientSize = new System.Drawing.Size(378, 186);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.tabInc);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DriverInfoInc";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "기사보험정보";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.DriverInfoInc_FormClosed);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tabInc.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
