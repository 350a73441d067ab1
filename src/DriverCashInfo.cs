using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace Client.Driver
{
    public partial class DriverCashInfo : Form
    {
        public DriverCashInfo()
        {
            // 폼 Flickering 방지
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            this.SetStyle(ControlStyles.UserPaint, true);
            // AllPaintingInWmPaint only takes effect together with UserPaint, so both are set
            // alongside OptimizedDoubleBuffer before the controls are created.
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);

            InitializeComponent();
        }
        private void DriverCashInfo_Load(object sender, EventArgs e)
        {
            // payType is bound first because SetDriverInfo, called at the end of Load, reads
            // payType.SelectedValue; binding a DataSource selects its first item.
            payType.DataSource = Client.Driver.Common.clsDefine.GetPayType();
            payType.DisplayMember = "LName";
            payType.ValueMember = "SName";

            // The first reason list is requested with type "0" and the user's cash UI flag;
            // payType_SelectionChangeCommitted later rebinds it with the chosen type and the
            // driver's virtual-cash flag.
            payWhy.DataSource = Client.Driver.Common.clsDefine.GetPayWhy("0", mUserInfo.mCashUI);
            payWhy.DisplayMember = "LName";
            payWhy.ValueMember = "SName";

            payRoot.DataSource = Client.Driver.Common.clsDefine.GetPayRoot();
            payRoot.DisplayMember = "LName";
            payRoot.ValueMember = "SName";

            if (mUserInfo.mCashUI == "Y")
                tip3.Text = "3. 출금사유 중 기사(가상)캐쉬전환은 공용캐쉬한도 내에서 가능하며, 기사는 '공용캐쉬+가상캐쉬'만큼 사용할 수 있습니다";
            else
                tip3.Text = "3. 출금사유 중 지사캐쉬이동은 기사캐쉬에서 차감 후 지사캐쉬로 이동됩니다";

            // UCashWin holds the height saved in FormClosed; an empty value means none was saved,
            // and the width stays fixed.
            if (Client.Driver.Properties.Settings.Default.UCashWin != "")
                this.Size = new System.Drawing.Size(690, Convert.ToInt32(Client.Driver.Properties.Settings.Default.UCashWin));

            // The grid gets the form height minus 164, the same offset Resize uses, so the two
            // must stay in step.
            uDriverCash.GetSize(this.Height - 164);
            SetDriverInfo(mDriverId, true);
        }

        private void DriverCashInfo_FormClosed(object sender, FormClosedEventArgs e)
        {
            Client.Driver.Properties.Settings.Default.UCashWin = this.Height.ToString();
            Client.Driver.Properties.Settings.Default.Save();

            this.Dispose();
        }

        private void DriverCashInfo_Resize(object sender, EventArgs e)
        {
            // Keeps the cash control's size and its internal layout in step with the form height
            // on every resize.
            uDriverCash.Size = new System.Drawing.Size(690, this.Height - 164);
            uDriverCash.GetSize(this.Height - 164);
        }

        /// <summary>
        /// Parameters go to the procedure as one string of "name,type,value|" entries. Table 0
        /// supplies the search location and enable mode, and table 1 supplies the title and
        /// balances. pLoad is true only from Load; after an update the caller refreshes history
        /// with SearcHis instead of SetGrid.
        /// </summary>
        public void SetDriverInfo(string pDriverId, bool pLoad)
        {
            StringBuilder sb = new StringBuilder("");

            sb.AppendFormat("payType,string,{0}|", payType.SelectedValue.ToString());
            sb.AppendFormat("driverId,string,{0}|", pDriverId);
            sb.AppendFormat("drAreaCode,string,{0}|", mDrArea);
            sb.AppendFormat("drHeadId,string,{0}|", mDrHeadId);
            sb.AppendFormat("drBranchId,string,{0}|", mDrBranchId);

            sb.AppendFormat("viewYN,string,{0}|", mUserInfo.mCashUI);
            sb.AppendFormat("userAreaCode,string,{0}|", mUserInfo.mArea);
            sb.AppendFormat("userHeadId,string,{0}|", mUserInfo.mHeadID);
            sb.AppendFormat("userBranchId,string,{0}|", mUserInfo.mBranchID);
            sb.AppendFormat("userUnionId,string,{0}|", mUserInfo.mUnionID);

            Client.Driver.CS_Driver_Biz biz = new CS_Driver_Biz();
            // The database is chosen from the driver's area through GetDbName, and the user's
            // branch and id are passed along with the parameter string.
            DataSet ds1 = biz.Driver_NTx_DataSet("sp_drv_getDriverCash", Client.Driver.Common.clsComn.GetDbName(mDrArea), sb.ToString(), 82, mUserInfo.mBranchID, mUserInfo.mUserID);

            // When a table is missing or empty, the fields keep their previous values and the
            // combos are left as they were.
            if (ds1.Tables.Count > 0 && ds1.Tables[0] != null && ds1.Tables[0].Rows.Count > 0)
            {
                DataRow dr1 = ds1.Tables[0].Rows[0];

                mSearchArea = dr1["area"].ToString();
                mSearchHead = dr1["head"].ToString();
                mSearchBranch = dr1["branch"].ToString();
                mEnabledMode = dr1["enableMode"].ToString();

                // SetHead must run before SetBranch because SetBranch filters branches by
                // headId.SelectedValue.
                SetHead(mSearchArea, mSearchHead);
                SetBranch(mSearchArea, mSearchBranch);
            }

            if (ds1.Tables.Count > 1 && ds1.Tables[1] != null && ds1.Tables[1].Rows.Count > 0)
            {
                DataRow dr2 = ds1.Tables[1].Rows[0];

                this.Text = "기사명:" + dr2["driverName"].ToString() + ",사번:" + dr2["driverNum"].ToString() + "(" + mDriverId + ")";
                grpInfo.Text = "기사캐쉬충전 " + dr2["cashInfo"].ToString();
                nowInfo.Text = dr2["nowInfo"].ToString();
                // The preview is reset here; it is only recomputed when the amount, type or reason
                // changes.
                afterInfo.Text = "0";

                // These balances feed GetDriverCashSum and the checks in btnReg_Click.
                mSumCash = Convert.ToInt32(dr2["sumCash"].ToString());
                mDriverCash = Convert.ToInt32(dr2["driverCash"].ToString());
                mVirtualCash = Convert.ToInt32(dr2["virtualCash"].ToString());
                mDrVirtualYN = dr2["virtualCashUseYN"].ToString();
            }

            // The grid control receives the user and this form.
            uDriverCash.SaveDriverCashInfo(mUserInfo, this);
            if (pLoad) uDriverCash.SetGrid();
        }

        private void headId_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Uses the driver's own area for type 12702 and the searched area otherwise, matching
            // the areas payType_SelectionChangeCommitted loads.
            if (payType.SelectedValue.ToString() == "12702")
                SetBranch(mDrArea, headId.SelectedValue.ToString());
            else
                SetBranch(mSearchArea, headId.SelectedValue.ToString());
        }
        /// <summary>
        /// DisplayMember and ValueMember are set before DataSource. The matching row is found by
        /// value and then selected by its display name. If pVal is empty or not found, the
        /// selection that binding chose is kept.
        /// </summary>
        private void SetHead(string pArea, string pVal)
        {
            DataTable dt = Client.MngComn.MngComn.GetBranchList("H", "1", pArea, "", "", mUserInfo.mBranchID, mUserInfo.mUserID);

            headId.DisplayMember = "name";
            headId.ValueMember = "value";
            headId.DataSource = dt;

            if (pVal != "")
            {
                // Single quotes are doubled because DataTable.Select parses the string as a filter
                // expression.
                DataRow[] foundRow = dt.Select("value = '" + pVal.Replace("'", "''") + "'");

                if (foundRow != null)
                {
                    if (foundRow.Length > 0)
                        headId.SelectedIndex = headId.FindStringExact(foundRow[0]["name"].ToString());
                }
            }
        }
        private void SetBranch(string pArea, string pVal)
        {
            // The branch list is filtered by the currently selected head, so headId must already
            // hold a selection.
            DataTable dt = Client.MngComn.MngComn.GetBranchList("B", "1", pArea, "", headId.SelectedValue.ToString(), mUserInfo.mBranchID, mUserInfo.mUserID);

            branchId.DisplayMember = "name";
            branchId.ValueMember = "value";
            branchId.DataSource = dt;

            if (pVal != "")
            {
                DataRow[] foundRow = dt.Select("value = '" + pVal.Replace("'", "''") + "'");

                if (foundRow != null)
                {
                    if (foundRow.Length > 0)
                    {
                        branchId.SelectedIndex = branchId.FindStringExact(foundRow[0]["name"].ToString());
                    }
                }
            }
        }
        /// <summary>
        /// Example with mSumCash 10,000 and payCash 3,000: type 12701 gives 13,000; type 12702 with
        /// any reason but 13028 gives 7,000; type 12702 with 13028 gives 10,000. An empty amount or
        /// any other type shows 0.
        /// </summary>
        private void GetDriverCashSum()
        {
            try
            {
                int result = 0;
                if (payCash.Text != "")
                {
                    if (payType.SelectedValue.ToString() == "12701")
                        result = (mSumCash + Convert.ToInt32(payCash.Text));
                    else if (payType.SelectedValue.ToString() == "12702" && payWhy.SelectedValue.ToString() != "13028")
                        result = (mSumCash - Convert.ToInt32(payCash.Text));
                    else if (payType.SelectedValue.ToString() == "12702" && payWhy.SelectedValue.ToString() == "13028")
                        result = mSumCash;
                }

                // Thousands separators are added here and stripped again in btnReg_Click before
                // parsing.
                afterInfo.Text = string.Format("{0:#,##0}", result);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + ex.StackTrace);
                // Clearing the text raises TextChanged, which reruns this method with empty text
                // and shows 0.
                payCash.Text = "";
            }
        }

        private void payType_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // The reasons are rebound before the sum is recomputed, so GetDriverCashSum sees the
            // new list's selection.
            payWhy.DataSource = Client.Driver.Common.clsDefine.GetPayWhy(payType.SelectedValue.ToString(), mDrVirtualYN);
            payWhy.DisplayMember = "LName";
            payWhy.ValueMember = "SName";

            GetDriverCashSum();

            // For 12702 the target combos are enabled unless the mode is "B", and they reset to
            // the driver's own head and branch. Otherwise they are locked to the searched
            // location. The branch shown is the one UpdateDriverCash sends.
            if (payType.SelectedValue.ToString() == "12702")
            {
                if (mEnabledMode == "B")
                {
                    headId.Enabled = false;
                    branchId.Enabled = false;
                }
                else
                {
                    headId.Enabled = true;
                    branchId.Enabled = true;
                }

                payWhy.Size = new System.Drawing.Size(132, 20);

                SetHead(mDrArea, mDrHeadId);
                SetBranch(mDrArea, mDrBranchId);
            }
            else
            {
                headId.Enabled = false;
                branchId.Enabled = false;

                payWhy.Size = new System.Drawing.Size(87, 20);

                SetHead(mSearchArea, mSearchHead);
                SetBranch(mSearchArea, mSearchBranch);
            }
        }

        private void payWhy_SelectionChangeCommitted(object sender, EventArgs e)
        {
            GetDriverCashSum();
        }
        private void payWhy_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only reason 12901 shows payRoot and autoRefundYN. Other reasons reset them to "0"
            // and unchecked, so UpdateDriverCash sends those defaults.
            if (payWhy.SelectedValue.ToString() == "12901")
            {
                payRoot.Visible = true;
                autoRefundYN.Visible = true;
            }
            else
            {
                payRoot.Visible = false;
                payRoot.SelectedValue = "0";

                autoRefundYN.Visible = false;
                autoRefundYN.Checked = false;
            }
        }

        private void payCash_TextChanged(object sender, EventArgs e)
        {
            GetDriverCashSum();
        }
        private void payCash_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits, backspace and enter are accepted from the keyboard; pasted
            // text is not filtered here, which is why the sum routine catches conversion failures.
            if (!Char.IsNumber(e.KeyChar) && e.KeyChar != (char)Keys.Back && e.KeyChar != (char)Keys.Enter)
            {
                e.Handled = true;
            }
        }
        /// <summary>
        /// Checks run in order: type, reason, amount, negative preview, reason-specific checks.
        /// Only when all pass is UpdateDriverCash called.
        /// </summary>
        private void btnReg_Click(object sender, EventArgs e)
        {
            if (payType.SelectedValue.ToString() == "0")
            {
                MessageBox.Show("구분을 선택해주세요", "캐쉬충전/차감");
            }
            else if (payWhy.SelectedValue.ToString() == "0")
            {
                MessageBox.Show("사유를 선택해주세요", "캐쉬충전/차감");
            }
            else if (payCash.Text == "" || payCash.Text == "0")
            {
                MessageBox.Show("금액을 입력하세요", "캐쉬충전/차감");
            }
            else
            {
                // Parses the displayed preview rather than recomputing it. For example, "-2,000"
                // becomes -2000.
                if (Convert.ToInt32(afterInfo.Text.Replace(",", "")) < 0)
                {
                    // && binds tighter than ||, so reason 12901 allows a negative result whatever
                    // the virtual flag is. The three other codes allow it only when the driver's
                    // flag is "Y".
                    if (mDrVirtualYN.Equals("Y") && (payWhy.SelectedValue.Equals("13006") || payWhy.SelectedValue.Equals("13033") || payWhy.SelectedValue.Equals("13008")) || payWhy.SelectedValue.ToString() == "12901")
                    {
                        //high음수 처리
                    }
                    else
                    {
                        MessageBox.Show("합산후결과가 0보다 작습니다 ", "캐쉬충전/차감");
                        return;
                    }
                }

                if (payWhy.SelectedValue.ToString() == "13028")
                {
                    // Here only the driver cash must cover the amount, not the sum. For example,
                    // driver cash 5,000 with an amount of 7,000 is refused, although the preview
                    // for 13028 stays unchanged.
                    if (mDriverCash - Convert.ToInt32(payCash.Text) < 0)
                    {
                        MessageBox.Show("캐쉬이동은 기사캐쉬에서만 가능합니다. 이동할 금액이 부족합니다", "캐쉬충전/차감");
                        return;
                    }
                }
                else if (payWhy.SelectedValue.ToString() == "13006")
                {
                    if (mDriverCash - Convert.ToInt32(payCash.Text) < 0)
                    {
                        // Shortfall example: driver cash 5,000 and amount 7,000 show 2,000.
                        // Answering Yes continues with the update.
                        int val = -(mDriverCash - Convert.ToInt32(payCash.Text));
                        DialogResult pResult = MessageBox.Show("해당 사유로 출금하시면 " + string.Format("{0:#,##0}", val) + "원만큼 지사캐쉬로 이동되지 않습니다. \n\n해당금액은 가상캐쉬로 차감만됩니다", "캐쉬충전/차감", MessageBoxButtons.YesNo);
                        if (pResult == DialogResult.No) return;
                    }
                }
                else if (payWhy.SelectedValue.ToString() == "13009")
                {
                    // Reason 13009 always asks for confirmation, whatever the balances are.
                    DialogResult pResult = MessageBox.Show("해당 사유로 출금하시면 지사캐쉬로 이동되지 않습니다. \n\n지사캐쉬 이동을 원하시면 충전금지사이동을 이용하세요", "캐쉬충전/차감", MessageBoxButtons.YesNo);
                    if (pResult == DialogResult.No) return;
                }

                UpdateDriverCash(payWhy.SelectedValue.ToString());
            }
        }

        /// <summary>
        /// Reason 13019 goes to sp_amt_insertVacSend in the area database using the driver's own
        /// branch. Every other reason goes to sp_drv_updateDriverCash on "INT_Main" with the branch
        /// from the combo. A non-empty result is shown as a message; an empty one reloads the
        /// balances and history.
        /// </summary>
        private void UpdateDriverCash(string pVal)
        {
            string result = "";
            CS_Driver_Biz biz = new CS_Driver_Biz();
            StringBuilder sb = new StringBuilder("");

            if (pVal == "13019")
            {
                sb.AppendFormat("orderNum,string,{0}|", "0");
                sb.AppendFormat("sendType,string,{0}|", "2");
                sb.AppendFormat("branchId,string,{0}|", mDrBranchId);
                sb.AppendFormat("targetId,string,{0}|", mDriverId);
                sb.AppendFormat("tranAmount,string,{0}|", payCash.Text);

                // Commas and pipes are removed because they separate fields and entries in the
                // parameter string.
                sb.AppendFormat("memo,string,{0}|", memo.Text.Replace(",", "").Replace("|", ""));
                sb.AppendFormat("insertId,string,{0}|", mUserInfo.mUserID);
                sb.AppendFormat("result,string,{0}|", "");

                result = biz.Driver_Tx_String("sp_amt_insertVacSend", Client.Driver.Common.clsComn.GetDbName(mDrArea), sb.ToString(), 82, mUserInfo.mBranchID, mUserInfo.mUserID);
            }
            else
            {
                sb.AppendFormat("driverId,string,{0}|", mDriverId);
                sb.AppendFormat("branchId,string,{0}|", branchId.SelectedValue.ToString());
                sb.AppendFormat("payType,string,{0}|", payType.SelectedValue.ToString());
                sb.AppendFormat("payWhy,string,{0}|", payWhy.SelectedValue.ToString());
                sb.AppendFormat("payCash,string,{0}|", payCash.Text);
                sb.AppendFormat("memo,string,{0}|", memo.Text.Replace(",", "").Replace("|", ""));
                sb.AppendFormat("userId,string,{0}|", mUserInfo.mUserID);
                sb.AppendFormat("result,string,{0}|", "");

                sb.AppendFormat("payRoot,string,{0}|", payRoot.SelectedValue.ToString());
                sb.AppendFormat("autoRefundYN,string,{0}|", autoRefundYN.Checked ? "Y" : "N");

                result = biz.Driver_Tx_String("sp_drv_updateDriverCash", "INT_Main", sb.ToString(), 82, mUserInfo.mBranchID, mUserInfo.mUserID);
            }

            if (result != "")
            {
                MessageBox.Show(result, "캐쉬충전/차감");
                return;
            }
            else
            {
                SetDriverInfo(mDriverId, false);
                uDriverCash.SearcHis();
            }
        }
    }
}
