/*
 * Loads one driver's dispatch limits, pickup details and shuttle details through a stored
 * procedure, shows them with each area's controls enabled according to per-feature Y/N flags from
 * the same row, and saves the edited values through a second stored procedure. Before showing the
 * form, the caller sets mArea, mDriverId and mUpdateDate and calls SaveDriverData, because Load
 * reads mDriverId and both procedure calls read mUserInfo. After a successful save the form
 * disposes itself and calls SelectDriverReload on the stored DriverData3.
 */
using System;
using System.Windows.Forms;
using System.Data;
using Client.Driver.Common;
using System.Text;
namespace Client.Driver
{
    public partial class DriverInfoAllocState : Form
    {
        /// <summary>
        /// Supplies the branch and user IDs for both procedure calls. It must be set before Load,
        /// or SetDriverInfo fails on a null reference.
        /// </summary>
        public clsInfo.UserInfo mUserInfo;
        public DriverData3 mDriverData3;
        /// <summary>
        /// Resolved to a database name with clsComn.GetDbName for the read, and sent as areaCode on
        /// update.
        /// </summary>
        public String mArea = "";
        public String mHeadId = "";
        public String mBranchId = "";
        public String mDriverId = "";
        public String mDriverName = "";
        public String mDriverNum = "";
        /// <summary>
        /// Sent back unchanged as updateDate. Nothing in this class assigns it, so the caller has
        /// to.
        /// </summary>
        public String mUpdateDate = "";
        /// <summary>
        /// Holds the row's shuttleFlag only when shuttleUseYN is Y. Otherwise it keeps "N".
        /// </summary>
        private String mShuttleFlag = "N";
        public DriverInfoAllocState()
        {

            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);//이중버퍼를 사용
            this.SetStyle(ControlStyles.UserPaint, true);//컨트롤이 페인트 메시지를 직접 그림
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);//배경 메시지를 무시하아 깜박임을 줄임

            InitializeComponent();
        }
        /// <summary>
        /// Stores the caller's context. Call it before the form loads, because both the read and
        /// the save use these references.
        /// </summary>
        public void SaveDriverData(clsInfo.UserInfo pUserInfo, DriverData3 pData3)
        {
            mUserInfo = pUserInfo;
            mDriverData3 = pData3;
        }
        private void DriverInfoAllocState_Load(object sender, EventArgs e)
        {
            // Uses the mDriverId field rather than a parameter, so mDriverId has to be assigned
            // before Show.
            SetDriverInfo(mDriverId);
        }
        /// <summary>
        /// 기사정보가져오기
        /// </summary>
        public void SetDriverInfo(String pDriverId)
        {
            StringBuilder sqlParam = new StringBuilder("");
            // Parameters travel as one string of "name,type,value|" entries. The update call uses
            // the same format.
            sqlParam.AppendFormat("driverId,string,{0}|", pDriverId);
            CS_Driver_Biz biz = new CS_Driver_Biz();
            DataSet ds = biz.Driver_NTx_DataSet("sp_drv_getDriverAlloc", clsComn.GetDbName(mArea), sqlParam.ToString(), 82, mUserInfo.mBranchID, mUserInfo.mUserID);
            // Only the first row is used. With no row, every control keeps its designer default of
            // "--" or disabled.
            if (ds.Tables[0] != null && ds.Tables[0].Rows.Count > 0)
            {
                DataRow drow = ds.Tables[0].Rows[0];
                driverName.Text = drow["driverName"].ToString();
                driverNum.Text = drow["driverNum"].ToString();
                stateInfo.Text = drow["driverOpenType"].ToString() + "/" + drow["driverState"].ToString();
                driverCash.Text = drow["driverCash"].ToString();
                // The box becomes editable only when callCntLimitYN is Y, but its value is shown
                // either way. Nothing here disables it again, so the disabled state comes from the
                // designer.
                if (drow["callCntLimitYN"].ToString() == "Y")
                    maxCompleteOrderCnt.Enabled = true;
                maxCompleteOrderCnt.Text = drow["maxCompleteOrderCnt"].ToString();
                if (drow["drMaxAllocYN"].ToString() == "Y")
                    maxAlloc.Enabled = true;
                maxAlloc.Text = drow["maxAlloc"].ToString();
                homeRadius.Text = drow["homeRadius"].ToString();
                // Pickup fields and the status text switch on only for Y. Their stored values are
                // filled in below regardless.
                if (drow["pickupUseYN"].ToString() == "Y")
                {
                    pickupRunDrCarNum.Enabled = true;
                    pickupRunDrCarName.Enabled = true;
                    pickupRunDrYN.Enabled = true;
                    infoPickup.Text = "픽업기능이 사용중인 상태입니다";
                }
                pickupRunDrCarNum.Text = drow["pickupRunDrCarNum"].ToString();
                pickupRunDrCarName.Text = drow["pickupRunDrCarName"].ToString();
                if (drow["pickupRunDrYN"].ToString() == "Y")
                    pickupRunDrYN.Checked = true;
                else
                    pickupRunDrYN.Checked = false;
                if (drow["shuttleUseYN"].ToString() == "Y")
                {
                    // Both panels sit at the same spot, so only one is made visible. A flag of "Y"
                    // or "D" shows pnShuttleK, where the dates are read-only labels, and retitles
                    // the group box. Any other value, including empty, shows pnShuttleO with
                    // editable date pickers.
                    if (drow["shuttleFlag"].ToString() == "Y" || drow["shuttleFlag"].ToString() == "D")
                    {
                        pnShuttleK.Visible = true;
                        pnShuttleO.Visible = false;
                        shuttleInfo.Text = "KOSPA픽업정보";
                    }
                    else
                    {
                        pnShuttleK.Visible = false;
                        pnShuttleO.Visible = true;
                        shuttleInfo.Text = "셔틀정보";
                    }
                    mShuttleFlag = drow["shuttleFlag"].ToString();
                    shuttleName.Enabled = true;
                    shuttleStartDate.Enabled = true;
                    shuttleEndDate.Enabled = true;
                    shuttleRunDrYN.Enabled = true;
                    chkShuttleYN.Enabled = true;
                    infoShuttle.Text = "셔틀기능이 사용중인 상태입니다";
                }
                shuttleName.Text = drow["shuttleName"].ToString();
                shuttleStartDate.Text = drow["shuttleStartDate"].ToString();
                shuttleEndDate.Text = drow["shuttleEndDate"].ToString();
                shuttleCarNum.Text = drow["shuttleCarNum"].ToString();
                shuttleCarName.Text = drow["shuttleCarName"].ToString();
                // The same start and end strings feed both the pickers and the labels, so both
                // panels show matching dates.
                kshuttleStartDate.Text = drow["shuttleStartDate"].ToString();
                kshuttleEndDate.Text = drow["shuttleEndDate"].ToString();
                // Runs after the enabling above, so a missing start or end date disables the
                // pickers even when the shuttle feature is on. When both dates exist, chkShuttleYN
                // is checked, which makes the save send them.
                if (drow["shuttleStartDate"].ToString() == "" || drow["shuttleEndDate"].ToString() == "")
                {
                    shuttleStartDate.Enabled = false;
                    shuttleEndDate.Enabled = false;
                    kshuttleStartDate.Text = "--";
                    kshuttleEndDate.Text = "--";
                }
                else
                    chkShuttleYN.Checked = true;

                // Sets the same enabled state that shuttleRunDrYN_Click sets, so loaded and
                // toggled states agree.
                if (drow["shuttleRunDrYN"].ToString() == "Y")
                {
                    shuttleRunDrYN.Checked = true;
                    shuttleCarNum.Enabled = true;
                    shuttleCarName.Enabled = true;
                }
                else
                {
                    shuttleRunDrYN.Checked = false;
                    shuttleCarNum.Enabled = false;
                    shuttleCarName.Enabled = false;
                }
            }
        }
        private void DriverInfoAllocState_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Frees the form and its controls as soon as it closes.
            Dispose();
        }
        /// <summary>
        /// Setting Handled drops the keystroke, so typed input is limited to numeric characters,
        /// Backspace and Enter.
        /// </summary>
        private void maxCompleteOrderCnt_KeyPress(object sender, KeyPressEventArgs e)
        {
            //숫자와 Backspace키, Enter키만 입력받습니다
            if (!Char.IsNumber(e.KeyChar) && e.KeyChar != (char)Keys.Back && e.KeyChar != (char)Keys.Enter)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Same key filter as maxCompleteOrderCnt_KeyPress.
        /// </summary>
        private void maxAlloc_KeyPress(object sender, KeyPressEventArgs e)
        {
            //숫자와 Backspace키, Enter키만 입력받습니다
            if (!Char.IsNumber(e.KeyChar) && e.KeyChar != (char)Keys.Back && e.KeyChar != (char)Keys.Enter)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Same key filter as maxCompleteOrderCnt_KeyPress.
        /// </summary>
        private void homeRadius_KeyPress(object sender, KeyPressEventArgs e)
        {
            //숫자와 Backspace키, Enter키만 입력받습니다
            if (!Char.IsNumber(e.KeyChar) && e.KeyChar != (char)Keys.Back && e.KeyChar != (char)Keys.Enter)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Click fires after Checked has toggled, so the car fields follow the new state.
        /// </summary>
        private void pickupRunDrYN_Click(object sender, EventArgs e)
        {
            pickupRunDrCarNum.Enabled = pickupRunDrYN.Checked;
            pickupRunDrCarName.Enabled = pickupRunDrYN.Checked;
        }

        private void shuttleRunDrYN_Click(object sender, EventArgs e)
        {
            shuttleCarNum.Enabled = shuttleRunDrYN.Checked;
            shuttleCarName.Enabled = shuttleRunDrYN.Checked;
        }

        /// <summary>
        /// Controls both whether the dates can be edited and whether btnReg_Click sends them.
        /// </summary>
        private void chkShuttleYN_Click(object sender, EventArgs e)
        {
            shuttleStartDate.Enabled = chkShuttleYN.Checked;
            shuttleEndDate.Enabled = chkShuttleYN.Checked;
        }

        private void btnReg_Click(object sender, EventArgs e)
        {
            String result = "";
            // The checks only test for empty text, and only the first empty field is reported.
            // Nothing is sent until all three hold a value.
            if (maxCompleteOrderCnt.Text == "")
                MessageBox.Show("콜수제한을 입력하십시오 (999권장)","배차/상태정보");
            else if (homeRadius.Text == "")
                MessageBox.Show("반경을 입력하십시오 (0권장)", "배차/상태정보");
            else if (maxAlloc.Text == "")
                MessageBox.Show("동시배차 건수를 입력하십시오 (1권장)", "배차/상태정보");
            else
            {
                String sDate = "";
                String eDate = "";
                // When unchecked, both dates go out as empty strings.
                if (chkShuttleYN.Checked)
                {
                    sDate = shuttleStartDate.Text;
                    eDate = shuttleEndDate.Text;
                }
                try
                {
                    CS_Driver_Biz biz = new CS_Driver_Biz();
                    StringBuilder sqlParam = new StringBuilder("");
                    sqlParam.AppendFormat("areaCode,string,{0}|", mArea);
                    sqlParam.AppendFormat("driverId,string,{0}|", mDriverId);
                    sqlParam.AppendFormat("maxCompleteOrderCnt,string,{0}|", maxCompleteOrderCnt.Text);
                    sqlParam.AppendFormat("homeRadius,string,{0}|", homeRadius.Text);
                    sqlParam.AppendFormat("maxAlloc,string,{0}|", maxAlloc.Text);
                    sqlParam.AppendFormat("pickupRunDrCarNum,string,{0}|", pickupRunDrCarNum.Text);
                    sqlParam.AppendFormat("pickupRunDrCarName,string,{0}|", pickupRunDrCarName.Text);
                    sqlParam.AppendFormat("pickupRunDrYN,string,{0}|", pickupRunDrYN.Checked ? "Y" : "N");
                    sqlParam.AppendFormat("shuttleName,string,{0}|", shuttleName.Text);
                    sqlParam.AppendFormat("shuttleCarNum,string,{0}|", shuttleCarNum.Text);
                    sqlParam.AppendFormat("shuttleCarName,string,{0}|", shuttleCarName.Text);
                    sqlParam.AppendFormat("shuttleRunDrYN,string,{0}|", shuttleRunDrYN.Checked ? "Y" : "N");
                    // Strips hyphens from the picker text, so "2011-06-11" becomes "20110611".
                    // This reshaping depends on a short-date format that uses hyphens.
                    sqlParam.AppendFormat("shuttleStartDate,string,{0}|", sDate.Replace("-", ""));
                    sqlParam.AppendFormat("shuttleEndDate,string,{0}|", eDate.Replace("-", ""));
                    sqlParam.AppendFormat("updateDate,string,{0}|", mUpdateDate);
                    sqlParam.AppendFormat("insertId,string,{0}|", mUserInfo.mUserID);
                    sqlParam.AppendFormat("result,string,{0}|", "");
                    // Writes to the fixed "INT_Main" database rather than the area database used
                    // for the read. An empty result means success; any other text is an error
                    // message.
                    result = biz.Driver_Tx_String("sp_drv_updateDriverAlloc", "INT_Main", sqlParam.ToString(), 82, mUserInfo.mBranchID, mUserInfo.mUserID);
                    if (result != "")
                    {
                        // The form stays open so the user can correct the values and retry.
                        MessageBox.Show(result, "배차/상태정보");
                        return;
                    }
                    else
                    {
                        // Disposes the form before the reload. If mDriverData3 was never set, the
                        // resulting exception is caught below.
                        Dispose();
                        mDriverData3.SelectDriverReload();
                    }
                }
                catch (Exception err)
                {
                    // Shows the whole exception text, including the stack trace, to the user.
                    MessageBox.Show(err.ToString(), "배차/상태정보");
                }
            }
        }

    }
}
