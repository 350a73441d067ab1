/*
 * Loads one driver record into this form and handles the form's buttons for checking the licence,
 * viewing and uploading photos, opening the bank and postcode dialogs, and saving. GetDriverInfo
 * calls a stored procedure and copies the first result row into the controls, the insurance,
 * call-fee and allocation panels, and several fields. btnLicense_Click, the photo handlers and the
 * save handlers later read those fields. Examples are the eDriver* snapshot, the mSimg* status
 * codes, licensePhotoName and mSignUpFromMobile, so GetDriverInfo has to run before those handlers
 * can see loaded values. Each database call passes its parameters as one string of
 * "name,type,value|" entries.
 */
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Client.Driver.Common;

using System.Data.SqlClient;
using System.Text.RegularExpressions;
using Excel = Microsoft.Office.Interop.Excel;

namespace Client.Driver
{
    /// <summary>
    /// DriverInfo에 대한 요약 설명입니다.
    /// </summary>
    public partial class DriverInfo : System.Windows.Forms.Form
	{
		#region 기사기본정보 가져오기
        /// <summary>
        /// 기사기본정보 불러오기
        /// </summary>
        /// <param name="pDriverId"></param>
		private void GetDriverInfo(string pDriverId)
		{
            // Builds one parameter entry, "driverId,string,<id>|". The empty fourth format
            // argument adds nothing between the value and the bar.
            StringBuilder sbParam = new StringBuilder("");
			sbParam.AppendFormat("{0}{1}{2}{3}{4}", "driverId", ",string,", pDriverId, "", "|");
			
			CS_Driver_Biz biz = new CS_Driver_Biz();

            
            // The call comes before the try block, so only errors raised while reading the result
            // reach the message box at the end.
            DataSet ds = biz.Driver_NTx_DataSet("sp_drv_getDriver", Common.clsComn.GetDbName(mArea), sbParam.ToString(), 82, mUserInfo.mBranchID, mUserInfo.mUserID);

            
			try
			{
				// Only the first row of the first table is used. An empty result leaves every
				// control as it was.
				if( ds.Tables[0] != null && ds.Tables[0].Rows.Count > 0 )
				{
					DataRow dr = ds.Tables[0].Rows[0];
					headName.Text = dr["headName"].ToString();
					branchName.Text = dr["branchName"].ToString();
					driverId.Text = dr["driverId"].ToString();
					driverNum.Text = dr["driverNum"].ToString();
					driverSeq.Text = dr["driverSeq"].ToString();
					driverName.Text = dr["driverName"].ToString();
					driverNameS.Text = dr["driverNameS"].ToString();
					driverNameE.Text = dr["driverNameE"].ToString();
					driverState.Text = dr["driverState"].ToString();
					// FindString gives the index of the first item that starts with the stored
					// name, or -1 when none does, which clears the selection.
					driverGrade.SelectedIndex = driverGrade.FindString(dr["driverGradeName"].ToString());
					driverGroup.SelectedIndex = driverGroup.FindString(dr["driverGroupName"].ToString());

                    // The service boxes are only ever set to checked here. A value other than "1"
                    // leaves a box in whatever state it already had.
                    if (dr["serviceP"].ToString() == "1") serviceP.Checked = true;
                    if (dr["serviceQ"].ToString() == "1") serviceQ.Checked = true;
                    if (dr["serviceG"].ToString() == "1") serviceG.Checked = true;
                    if (dr["serviceE"].ToString() == "1") serviceE.Checked = true;
                    if (dr["serviceF"].ToString() == "1") serviceF.Checked = true;
                    if (dr["service6"].ToString() == "1") service6.Checked = true;
                    if (dr["service7"].ToString() == "1") service7.Checked = true;

					socialNo1.Text = dr["socialNo1"].ToString();
					socialNo2.Text = dr["socialNo2"].ToString();
					driverSex.Text = dr["driverSex"].ToString();
					driverPart.SelectedIndex = driverPart.FindString(dr["driverPartName"].ToString());
					pcsNum.Text = dr["pcsNum"].ToString();
					handPhone.Text = dr["handPhone"].ToString();
	
					// Unlike the service boxes, these two checkboxes are set both ways, so a
					// reload also clears them.
					if( dr["smokingYN"].ToString() == "Y" ) smokingYN.Checked = true; else smokingYN.Checked = false;
					if( dr["licenseStick"].ToString() == "1" ) licenseStick.Checked = true; else licenseStick.Checked = false;
					licenseType.SelectedIndex = licenseType.FindString(dr["licenseTypeName"].ToString());
					licenseNum.Text = dr["licenseNum"].ToString();
					chargeDate.Text = dr["chargeDate"].ToString();
					// chargeDateYN is only set to checked here. Its CheckedChanged handler then
					// enables chargeDate.
					if( dr["chargeDateYN"].ToString() == "Y" ) chargeDateYN.Checked = true;
					photo.Text = dr["photoFile"].ToString();
					photoFile.Text = dr["photoFileName"].ToString();
					photoServer.Text = dr["photoFileServer"].ToString();
					// The button depends on the photoFile column, while btnPhotoView_Click tests
					// photoFile.Text, which holds the photoFileName column.
					btnPhotoView.Enabled = dr["photoFile"].ToString() != "";
				
					openTypeInfo.Text = dr["openTypeInfo"].ToString();
					changeWhy.Text = dr["changeWhy"].ToString();
					pcsSort.Text = dr["pcsSort"].ToString();
					joinDate.Text = dr["joinDate"].ToString();
					terminalInfo.Text = dr["terminalInfo"].ToString();
					// Exactly one map radio is checked: mapY for "Y", mapN for anything else.
					if( dr["mapYN"].ToString() == "Y" ) mapY.Checked = true; else mapN.Checked = true;
					mapType.SelectedIndex = mapType.FindString(dr["mapTypeName"].ToString());
					iMapSerialNum.Text = dr["iMapSerialNum"].ToString();
					// Shows the total with its two parts, e.g. sumCash 50000, driverCash 30000 and
					// outCash 20000 display as "50000(30000/20000)".
					cashInfo.Text = dr["sumCash"].ToString()+"("+dr["driverCash"].ToString()+"/"+dr["outCash"].ToString()+")";
					driverPoint.Text = string.Format("{0:#,##0}",dr["point"].ToString());
					vetoCount.Text = dr["driverVetoCount"].ToString();

                    //보험정보에 대한 Info 처리
                    this.uDriverInfoInsuranceP.mInsuranceFee = string.Format("{0:#,##0}", dr["InsuranceFee"].ToString());
                    if (dr["conSignInsuranceYN"].ToString() == "Y") this.uDriverInfoInsuranceP.SimgConIncN.Checked = true;

					if( dr["adverFeeYN"].ToString() == "N" ) adverFeeYN.Checked = true;

					Common.clsComn.GetBank(virtualBank, dr["virtualBank"].ToString(), "", dr["cityCode"].ToString());
					Common.clsComn.GetBank(realBank, dr["realBank"].ToString(), "R", "");
					realAccount.Text = dr["realAccount"].ToString();
					realAccountName.Text = dr["realAccountName"].ToString();
					if( dr["realBankYN"].ToString() == "Y" ) realBankYN.Checked = true;
					bizPost.Text = dr["bizPost"].ToString();
					bizAddr.Text = dr["bizAddr"].ToString();

					cardiunsYN.Checked = (dr["cardiunsYN"].ToString() == "Y" ? true : false);
					cardReaderYN.Checked = (dr["cardReaderYN"].ToString() == "Y" ? true : false);
					// Stored text breaks lines with "\n", and the multi-line text boxes need
					// "\r\n" to show the breaks.
					memo.Text = dr["memo"].ToString().Replace("\n", "\r\n");
					etc.Text = dr["etc"].ToString().Replace("\n", "\r\n");
					securityMemo.Text = dr["securityMemo"].ToString().Replace("\n", "\r\n");

                    // Kept for the photo handlers below: licensePhotoViewClick uses the licence
                    // photo name and server.
                    licensePhotoName = dr["licensePhoto"].ToString();
                    licensePhotoServer = dr["LicensePhotoServerID"].ToString();
                    mobilePhotoFile = dr["mobilePhotoFile"].ToString();

                    // For "Y" or "X" the login type combo is disabled and its selection is left
                    // untouched.
                    if (dr["DriverDuplicationRegYN"].ToString() == "Y" || dr["DriverDuplicationRegYN"].ToString() == "X")
                    {
                        loginType.Enabled = false; //로그인시간중복등록상태
                    }
                    else
                    {
                        // A single space means no value, so the first item is chosen. Any other
                        // value is matched against the combo's value member.
                        if (dr["loginType"].ToString() == " ")
                        {
                            loginType.SelectedIndex = 0;
                        }
                        else
                        {
                            loginType.SelectedValue = dr["loginType"].ToString();
                        }
                    }
                    // Same single-space rule as the login type.
                    if (dr["driverWorkType"].ToString() == " ")
                    {
                        driverWorkType.SelectedIndex = 0;
                    }
                    else
                    {
                        driverWorkType.SelectedValue = dr["driverWorkType"].ToString();
                    }

					/***********************************************  보험 **************************************************/
					
					/**
					 * 건별
					 */
					//건별보험
					if (dr["simgConIncUseYN"].ToString() == "Y")  this.uDriverInfoInsuranceP.SimgConIncY.Checked = true; else this.uDriverInfoInsuranceP.SimgConIncY.Checked = false;
					if (dr["conSignInsuranceYN"].ToString() == "Y")  this.uDriverInfoInsuranceP.SimgConIncN.Checked = true;  else this.uDriverInfoInsuranceP.SimgConIncN.Checked = false;
					this.uDriverInfoInsuranceP.mConInsuranceFee = string.Format("{0:#,##0}", dr["ConInsuranceFee"].ToString());
                    // The per-case panel gets its insurance columns plus this form's mConSignYN.
                    this.uDriverInfoInsuranceP.SetConInfo(dr["simgConIncUseYN"].ToString(), dr["simgConIncStatus"].ToString(), dr["driverOpenType"].ToString(), dr["useYN"].ToString(),
                                                          dr["SimgConJoinYN"].ToString(), dr["SimgConStatusType"].ToString(), dr["simgConIncStatusCode"].ToString(), 
                                                          dr["conInsurance"].ToString(), dr["conInsuranceNum"].ToString(),
                                                          dr["conInsuranceStartDate"].ToString(), dr["conInsuranceEndDate"].ToString(), dr["conInsuranceFee"].ToString(), dr["conSignInsuranceYN"].ToString(), this.mConSignYN,
                                                            dr["simgIncYN"].ToString());
					//일반보험
					this.uDriverInfoInsuranceP.SetInfo(dr["simgIncUseYN"].ToString(), dr["simgIncStatus"].ToString(), 
                                                      dr["simgIncYN"].ToString(), dr["driverOpenType"].ToString(), dr["useYN"].ToString(),
					                                  dr["SimgJoinYN"].ToString(),dr["SimgStatusType"].ToString(),dr["simgIncStatusCode"].ToString(), 
                                                      dr["insuranceP"].ToString(), dr["insuranceNumP"].ToString(),
					                                  dr["insuranceStartDateP"].ToString(), dr["insuranceEndDateP"].ToString(), dr["insuranceFee"].ToString());
					// Each insurance panel (Q, G, E, F, 6, 7) gets the columns carrying its own
					// suffix. The G panel also receives the car number, tonnage and maker.
					this.uDriverInfoInsuranceQ.SetInfo(dr["insuranceQ"].ToString(), dr["insuranceNumQ"].ToString(), dr["insuranceStartDateQ"].ToString(),
						dr["insuranceEndDateQ"].ToString(), dr["callFeePolicyQName"].ToString(),
						dr["callFeeValueQName"].ToString(), dr["callFeeValueQ"].ToString(), dr["driverCarTypeNameQ"].ToString());
					this.uDriverInfoInsuranceG.SetInfo(dr["insuranceG"].ToString(), dr["insuranceNumG"].ToString(), dr["insuranceStartDateG"].ToString(),
						dr["insuranceEndDateG"].ToString(), dr["callFeePolicyGName"].ToString(),
						dr["callFeeValueGName"].ToString(), dr["callFeeValueG"].ToString(), dr["driverCarTypeNameG"].ToString(),
						dr["carNum"].ToString(), dr["carTonName"].ToString(), dr["carMakerName"].ToString());
					this.uDriverInfoInsuranceE.SetInfo(dr["insuranceE"].ToString(), dr["insuranceNumE"].ToString(), dr["insuranceStartDateE"].ToString(),
						dr["insuranceEndDateE"].ToString(), dr["callFeePolicyEName"].ToString(),
						dr["callFeeValueEName"].ToString(), dr["callFeeValueE"].ToString());
					this.uDriverInfoInsuranceF.SetInfo(dr["insuranceF"].ToString(), dr["insuranceNumF"].ToString(), dr["insuranceStartDateF"].ToString(),
						dr["insuranceEndDateF"].ToString(), dr["callFeePolicyFName"].ToString(),
						dr["callFeeValueFName"].ToString(), dr["callFeeValueF"].ToString());
					this.uDriverInfoInsurance6.SetInfo(dr["insurance6"].ToString(), dr["insuranceNum6"].ToString(), dr["insuranceStartDate6"].ToString(),
						dr["insuranceEndDate6"].ToString(), dr["callFeePolicy6Name"].ToString(),
						dr["callFeeValue6Name"].ToString(), dr["callFeeValue6"].ToString());
					this.uDriverInfoInsurance7.SetInfo(dr["insurance7"].ToString(), dr["insuranceNum7"].ToString(), dr["insuranceStartDate7"].ToString(),
						dr["insuranceEndDate7"].ToString(), dr["callFeePolicy7Name"].ToString(),
						dr["callFeeValue7Name"].ToString(), dr["callFeeValue7"].ToString());
					/*********************************************** 보험 **************************************************/		

					uDriverInfoCallfee.SetInfo(dr["callFeePolicyPName"].ToString(), dr["callFeeValuePName"].ToString(), 
						dr["callFeeValueP"].ToString(), dr["weekType"].ToString(),
						dr["pickupRunDrCarNum"].ToString(), dr["pickupRunDrCarName"].ToString(), dr["pickupRunDrYN"].ToString(),
						dr["pickupCarType"].ToString());
					uDriverInfoAlloc.SetInfo(dr["maxCompleteOrderCnt"].ToString(), dr["maxAlloc"].ToString(),
						dr["homeRadius"].ToString(),
						dr["shuttleName"].ToString(), dr["shuttleStartDate"].ToString(), dr["shuttleEndDate"].ToString(),
						dr["shuttleCarNum"].ToString(), dr["shuttleCarName"].ToString(), dr["shuttleRunDrYN"].ToString());

					// pnMulti is hidden when multiOrderYN is "Y", but uDriverInfoMulti is given
					// multiId either way.
					if( dr["multiOrderYN"].ToString() == "Y" ) pnMulti.Visible = false;
					uDriverInfoMulti.SetInfo(dr["multiId"].ToString());

					hiddenDataD = dr["hiddenData"].ToString();
					this.mDriverOpenType = hiddenDataD.Split('\u0002')[0];
					this.mUpdateDate = hiddenDataD.Split('\u0002')[1];

					// The second table holds the virtual account text. Once the box has text, the
					// virtual bank combo is locked.
					if( ds.Tables[1].Rows.Count > 0 ) virtualAccount.Text = ds.Tables[1].Rows[0][0].ToString().Replace("\n","\r\n");
					if( virtualAccount.Text != "" ) virtualBank.Enabled = false;
					
					// These radio pairs are set explicitly both ways: "Y" selects the Y button,
					// and any other value selects the N button.
					if(dr["ShopNaviUseYN"].ToString() == "Y")
					{
						this.shopNaviY.Checked = true;
						this.shopNaviN.Checked = false;
					}
					else
					{
						this.shopNaviY.Checked = false;
						this.shopNaviN.Checked = true;
					}

                    if (dr["OrderPenaltyUseYN"].ToString() == "Y")
                    {
                        this.OrderPenaltyUseY.Checked = true;
                        this.OrderPenaltyUseN.Checked = false;
                    }
                    else
                    {
                        this.OrderPenaltyUseY.Checked = false;
                        this.OrderPenaltyUseN.Checked = true;
                    }

                    // "S" selects S, and any other value, including an empty one, selects L.
                    if (dr["SpInsuranceType"].ToString() == "S")
                    {
                        this.SpInsuranceTypeS.Checked = true;
                        this.SpInsuranceTypeL.Checked = false;
                    }
                    else
                    {
                        this.SpInsuranceTypeS.Checked = false;
                        this.SpInsuranceTypeL.Checked = true;
                    }

                    if (dr["ChiefYN"].ToString() == "Y")
                    {
                        ChiefYN.Checked = true;
                    }
                    else
                    {
                        ChiefYN.Checked = false;
                    }

					rfInfo.Text			   = dr["RFIDInfo"].ToString();
					AnotherDriverInfo.Text = dr["AnotherDriverInfo"].ToString();

					// Cached for later handlers. btnLicense_Click compares mSimgIncStatus and
					// mSimgConIncStatus with "0".
					mSimgIncUseYN  = dr["simgIncUseYN"].ToString();
					mSimgConIncUseYN = dr["simgConIncUseYN"].ToString();

					mSimgJoinYN = dr["SimgJoinYN"].ToString();
                    mSimgConJoinYN = dr["SimgConJoinYN"].ToString();

					// Snapshot of the loaded name, social number parts and licence number.
					// btnLicense_Click restores these when an insurance status forbids edits.
					eDriverName = dr["driverName"].ToString();
					eDriverSocialNum1 = dr["socialNo1"].ToString();
					eDriverSocialNum2 = dr["socialNo2"].ToString();
					eDriverLicense = dr["licenseNum"].ToString();
					mSimgIncStatus = dr["simgIncStatusCode"].ToString();
					mSimgConIncStatus = dr["simgConIncStatusCode"].ToString();
					mPcsCode = dr["pcsCode"].ToString();
					// btnPhotoView_Click and btnPhotoReg_Click compare this with "Y" to choose
					// their photo path and upload page.
					mSignUpFromMobile = dr["SignUpFromMobile"].ToString();

				}
			}
			catch( Exception ex ) {
				// Shows the full exception text. Controls filled before the failure keep their new
				// values.
				MessageBox.Show(ex.ToString());
			}
		}
		#endregion

		#region 유효성체크
		/// <summary>
		/// 운전면허 유효성체크
		/// </summary>
		private void btnLicense_Click(object sender, System.EventArgs e)
		{
            // The name is required before any other check runs.
            if (driverName.Text == "")
            {
                MessageBox.Show("기사명을 입력하셔야 합니다", "유효성체크");
                return;
            }

            //신규건별가입한 기사의 제휴사 정보인 주민번호,이름,면허번호는 기사정보 화면에서 변경이 불가능하다.
            //(제휴사 변경시 혼란을 야기 할 수 있기때문에)
            if (mSimgIncStatus != "0" || mSimgConIncStatus != "0") //가입 or 유보
            {
                //제휴사 정보인 주민번호,이름,면허번호는 기사정보 화면에서 변경이 불가능하다.
                if (driverName.Text != eDriverName || socialNo1.Text != eDriverSocialNum1 || socialNo2.Text != eDriverSocialNum2)
                {
                    MessageBox.Show("건별보험 상태에서는 이름,주민번호 변경이 불가능합니다.", "기사관리");

                    // Restores all four snapshot values, including the licence number, even though
                    // only the name and social number were compared.
                    driverName.Text = eDriverName;
                    socialNo1.Text = eDriverSocialNum1;
                    socialNo2.Text = eDriverSocialNum2;
                    licenseNum.Text = eDriverLicense;
                    return;
                }
            }

			string resultCode = "";
			string resultStr = "";

			// Each check counts as passed when it returns an empty string. Any other text is shown
			// as the message, and the chain stops there.
			resultCode = Common.clsComn.CheckSocialNum((socialNo1.Text + socialNo2.Text));
			if(resultCode != "")
			{
				MessageBox.Show(resultCode, "유효성체크");
			}
			else
			{
				resultCode = Common.clsComn.CheckDrvNameLength(driverName.Text);
				if(resultCode != "")
				{
					MessageBox.Show(resultCode, "유효성체크");
				}
				else
				{
					resultCode = Common.clsComn.CheckDrvNameChar(driverName.Text);
					if(resultCode != "")
					{
						MessageBox.Show(resultCode + "\n한글과 영문자, 공백만 가능합니다.", "유효성체크");
					}
					else
					{
						// Hyphens and spaces are removed, then exactly 12 characters are required.
						// For example, "11-22-333333-44" becomes "112233333344", which passes.
						if(licenseNum.Text.Replace("-","").Replace(" ","") == ""
							|| licenseNum.Text.Replace("-","").Replace(" ","").Length < 12
							|| licenseNum.Text.Replace("-","").Replace(" ","").Length > 12)
						{
							MessageBox.Show("면허번호를 정확히 입력하셔야 합니다!", "유효성체크");
						}
						else
						{
							// The upper-cased name goes to the licence check. tDrvName keeps the
							// typed casing for the stored update.
							string tRealDrvName = driverName.Text;
							tRealDrvName = tRealDrvName.ToUpper();
							string tDrvName = driverName.Text;
							string tDrvSocialNum1 = socialNo1.Text;
							string tDrvSocialNum2 = socialNo2.Text;

							// Only hyphens are stripped here, so a number entered with spaces
							// passes the length check but keeps its spaces when sent.
							string tLicenseNum = licenseNum.Text.Replace("-", "");

							resultCode = Common.clsComn.CheckLicenseNum(tRealDrvName, tDrvSocialNum1, tDrvSocialNum2, tLicenseNum);

							// A result longer than five characters is treated as message text. A
							// result of up to five characters is treated as a status code.
							if( resultCode.Length > 5 )
							{
								MessageBox.Show(resultCode, "유효성체크" );

							}
							else
							{
								// Known codes map to labels, and any other code falls to the final
								// label.
								if(resultCode == "27902")
								{
									resultStr = "면허번호 정상";
								}
								else if(resultCode == "27903")
								{
									resultStr = "면허번호 이상";
								}
								else if(resultCode == "27904")
								{
									resultStr = "현재 유효하지않은 번호";
								}
								else if(resultCode == "27905")
								{
									resultStr = "분실된 면허";
								}
								else if(resultCode == "27906")
								{
									resultStr = "재교부 신청 면허";
								}
								else if(resultCode == "27907")
								{
									resultStr = "인적정보이상";
								}
                                else if (resultCode == "27910")
                                {
                                    resultStr = "끝번호불일치";
                                }
								else
								{
									resultStr = "도로교통공단 예외";
								}

								// The code is stored as a number. int.Parse throws on a code that
								// is not numeric, and this handler has no try block.
								mLicenseStatusCode = int.Parse(resultCode);

                // While either insurance status is not "0", the licence state is written only for
                // code 27902, and other codes just show their label. When both statuses are "0",
                // the branch below writes the state for any code.
                if (mSimgIncStatus != "0" || mSimgConIncStatus != "0")
                {
                    if (resultCode == "27902")
                    {
                        CS_Driver_Biz biz = new CS_Driver_Biz();
                        StringBuilder sbParam = new StringBuilder("");

                        // socialNo joins both parts and is tagged int. "result" is sent as an
                        // empty slot.
                        sbParam.AppendFormat("{0}{1}{2}{3}{4}", "driverId", ",string,", mDriverId, "", "|");
                        sbParam.AppendFormat("{0}{1}{2}{3}{4}", "driverName", ",string,", tDrvName, "", "|");
                        sbParam.AppendFormat("{0}{1}{2}{3}{4}", "socialNo", ",int,", (socialNo1.Text + socialNo2.Text), "", "|");
                        sbParam.AppendFormat("{0}{1}{2}{3}{4}", "licenseNum", ",string,", tLicenseNum, "", "|");
                        sbParam.AppendFormat("{0}{1}{2}{3}{4}", "licenseState", ",string,", resultCode, "", "|");
                        sbParam.AppendFormat("{0}{1}{2}{3}{4}", "result", ",string,", "", "", "|");

                        // An empty returned string is treated as success, and any other text is
                        // shown as the error.
                        string tResult = biz.Driver_Tx_String("sp_drv_updateDriverLicenseState", Common.clsComn.GetDbName(mArea), sbParam.ToString(), 82,
                                                              mUserInfo.mBranchID, mUserInfo.mUserID);

                        // Refreshes the list in mDriverData1 when the form was opened from it.
                        if (mDriverData1 != null) mDriverData1.SelectDriverReload();

                        if (tResult != "")
                        {
                            MessageBox.Show(tResult, "유효성체크");
                        }
                        else
                        {
                            MessageBox.Show("유효성 체크 성공", "유효성체크");
                        }
                    }
                    else
                    {
                        MessageBox.Show(resultStr, "유효성체크");
                    }
                }
                else
                {
                    // Writes the state for every code and then shows only tResult or the success
                    // text, so resultStr is never shown on this path.
                    CS_Driver_Biz biz = new CS_Driver_Biz();
                    StringBuilder sbParam = new StringBuilder("");

                    sbParam.AppendFormat("{0}{1}{2}{3}{4}", "driverId", ",string,", mDriverId, "", "|");
                    sbParam.AppendFormat("{0}{1}{2}{3}{4}", "driverName", ",string,", tDrvName, "", "|");
                    sbParam.AppendFormat("{0}{1}{2}{3}{4}", "socialNo", ",int,", (socialNo1.Text + socialNo2.Text), "", "|");
                    sbParam.AppendFormat("{0}{1}{2}{3}{4}", "licenseNum", ",string,", tLicenseNum, "", "|");
                    sbParam.AppendFormat("{0}{1}{2}{3}{4}", "licenseState", ",string,", resultCode, "", "|");
                    sbParam.AppendFormat("{0}{1}{2}{3}{4}", "result", ",string,", "", "", "|");

                    string tResult = biz.Driver_Tx_String("sp_drv_updateDriverLicenseState", Common.clsComn.GetDbName(mArea), sbParam.ToString(), 82,
                                                          mUserInfo.mBranchID, mUserInfo.mUserID);

                    if (mDriverData1 != null) mDriverData1.SelectDriverReload();

                    if (tResult != "")
                    {
                        MessageBox.Show(tResult, "유효성체크");
                    }
                    else
                    {
                        MessageBox.Show("유효성 체크 성공", "유효성체크");
                    }
                }

							}
						}
					}
				}
			}


		}


        /// <summary>
        /// The pattern is not anchored, so a match anywhere in the text succeeds. For example,
        /// "01012345678" matches as 010, 1234 and 5678.
        /// </summary>
        private bool chkPhoneNum(string PhoneNum)
        {
            string StrValue = PhoneNum;
            Regex NumberCheck = new Regex(@"01[016789]{1}[0-9]{3,4}[0-9]{4}");
            Match m = NumberCheck.Match(StrValue);

            if (m.Success) return true;
            else return false;
        }

        private void btnLicensePhotoView_Click(object sender, EventArgs e)
        {
            licensePhotoViewClick();
        }

        /// <summary>
        /// 운전자 면허사진 보기
        /// </summary>
        private void licensePhotoViewClick()
        {
            // licensePhotoName comes from GetDriverInfo, and an empty value means no licence photo
            // is registered.
            if (licensePhotoName.Equals(""))
            {
                MessageBox.Show("등록된 면허사진이 없습니다", "사진확인");
            }
            else
            {
                PhotoView uPhotoView = new PhotoView();
                // The viewer gets the name under the NewDrLicense folder, the server from the
                // LicensePhotoServerID column, and licence mode "Y".
                uPhotoView.mImg = "NewDrLicense/" + licensePhotoName;
                uPhotoView.mServer = licensePhotoServer;
                uPhotoView.mLicense = "Y";
                uPhotoView.ShowDialog();
            }
        } 

		/// <summary>
		/// 프로필사진 보기 클릭
		/// </summary>
		private void btnPhotoView_Click(object sender, System.EventArgs e)
		{
			// photoFile.Text holds the photoFileName column loaded in GetDriverInfo.
			if(photoFile.Text == "")
			{
				MessageBox.Show("등록된 사진이 없습니다", "사진확인");
			}
			else
			{
                PhotoView uPhotoView = new PhotoView();
                string imgPath = photoFile.Text;

                // For mobile sign-ups the DrPhotos folder segment becomes NewDrPhoto and the
                // stored server is used. Otherwise the path is kept and the server is fixed at
                // "246".
                if (mSignUpFromMobile.Equals("Y"))
                {
                    uPhotoView.mImg = imgPath.Replace("DrPhotos", "NewDrPhoto");
                    uPhotoView.mServer = photoServer.Text;
                }
                else
                {
                    uPhotoView.mImg = imgPath;
                    uPhotoView.mServer = "246";
                }
                
                uPhotoView.ShowDialog();
			}
		}

		/// <summary>
		/// 기사사진 등록
		/// </summary>
		private void btnPhotoReg_Click(object sender, System.EventArgs e)
		{
			// The start folder comes from the first non-null of mDriverData1, mDriverData10 and
			// mDriverData4. An empty value falls back to C:\.
			string dir = "";
			if(mDriverData1 != null) dir = mDriverData1.mdir;
            else if (mDriverData10 != null) dir = mDriverData10.mdir;
			else dir = mDriverData4.mdir;
			openFile.InitialDirectory = (dir == "")?@"C:\":dir;

			openFile.FileName = "" ; 
			openFile.Filter = "기사 Files|*.jpg;*.gif|jpg(*.jpg)|*.jpg|gif(*.gif)|*.gif" ; 
			openFile.FilterIndex = 0 ; 
			DialogResult dr = openFile.ShowDialog();

			if(dr == DialogResult.OK) 
			{
				// Only the first chosen file is used.
				FileInfo fi = new FileInfo(openFile.FileNames[0]);
				try
				{
					// The driver id is followed by an 18-digit timestamp (year to ten-thousandths
					// of a second). For example, id "D1" gives "D1_" plus 18 digits.
					string newName = mDriverId + "_" + System.DateTime.Now.ToString("yyyyMMddHHmmssffff");
					string uploadUrl = "";

					using WebClient myWebClient = new WebClient();
					// The using declaration disposes the WebClient when the try block ends.
					string	filePath = fi.FullName;

					byte[] responseArray = null;

                    // Mobile sign-ups post to the licence-photo page with the photo server and
                    // licensePhotoYN=N. Others go to the plain upload page, where UploadFile
                    // defaults to POST.
                    if (mSignUpFromMobile.Equals("Y"))
                    {
                        uploadUrl = Client.MngComn.MngComn.mServerAddress + "/driver/DriverLicensePhotoUpload.aspx?newName=" + newName + "&ext=" + fi.Extension 
                                        + "&server=" + photoServer.Text + "&licensePhotoYN=N";
                        responseArray = myWebClient.UploadFile(uploadUrl, "POST", filePath);
                    }
                    else
                    {
                        uploadUrl = Client.MngComn.MngComn.mServerAddress + "/driver/driverPhotoUpload.aspx?newName=" + newName + "&ext=" + fi.Extension;
                        responseArray = myWebClient.UploadFile(uploadUrl, filePath);
                    }

					// The chosen file's path is saved on the owning list form and becomes the
					// start location next time.
					if(mDriverData1 != null)							mDriverData1.mdir = fi.ToString();
					else if(mDriverData10 != null)					    mDriverData10.mdir = fi.ToString();
					else											    mDriverData4.mdir = fi.ToString();

					CS_Driver_Biz biz = new CS_Driver_Biz();
					StringBuilder sbParam = new StringBuilder("");

					sbParam.AppendFormat("{0}{1}{2}{3}{4}","driverId",",string,",mDriverId,"","|");
					// The stored name is the same newName plus extension used for the upload.
					sbParam.AppendFormat("{0}{1}{2}{3}{4}","photo",",string,",newName+fi.Extension,"","|");
					sbParam.AppendFormat("{0}{1}{2}{3}{4}","userId",",string,",mUserInfo.mUserID,"","|");
					sbParam.AppendFormat("{0}{1}{2}{3}{4}","result",",string,","","","|");

					string tResult = biz.Driver_Tx_String("sp_drv_updateDriverPhoto", Common.clsComn.GetDbName(mArea), sbParam.ToString(), 82,
						mUserInfo.mBranchID, mUserInfo.mUserID);
					if (tResult != "") MessageBox.Show(tResult, "기사정보");
				}
				catch(Exception ex)
				{
					MessageBox.Show(ex.ToString());
				}
				// Runs after every accepted dialog, even when the upload or update threw.
				SetDriverInfo();
			}
		}

		private void btnVirtualBank_Click(object sender, System.EventArgs e)
		{
			// An empty result from CheckAuthMenu means access is allowed. Any other text is shown
			// and the dialog is not opened.
			string chkResult = Client.MngComn.MngComn.CheckAuthMenu("89", "49", mUserInfo.mBranchID, mUserInfo.mUserID);
			if(chkResult != "")
			{
				MessageBox.Show(chkResult, "가상계좌관리");
			}
			else
			{
				VirtualBank uVirtualBank = new VirtualBank();
				uVirtualBank.Owner = this;
				// The dialog gets the user, this form, the selected bank value, city, driver id
				// and area before it is shown modally.
				uVirtualBank.SaveDriverInfo(mUserInfo, this, null);
				uVirtualBank.mBank = virtualBank.SelectedValue.ToString();
                uVirtualBank.mCity = this.mCity;
				uVirtualBank.mDriverId = mDriverId;
				uVirtualBank.mArea = mArea;
				uVirtualBank.ShowDialog();
			}
		}

		private void btnPost_Click(object sender, System.EventArgs e)
		{
			PostNum uPostNum = new PostNum();
			uPostNum.Owner = this;
			// The postcode dialog receives this form, and SetAddr is the public method that fills
			// the business postcode and address.
			uPostNum.SaveDriverInfo(mUserInfo, this);
			uPostNum.ShowDialog();
		}

		/// <summary>
		/// 사업장주소 세팅
		/// </summary>
		/// <param name="pNum"></param>
		/// <param name="pAddr"></param>
		public void SetAddr(string pNum, string pAddr)
		{
			this.bizPost.Text = pNum;
			this.bizAddr.Text = pAddr;
		}

		private void socialNo1_TextChanged(object sender, System.EventArgs e)
		{
			// Focus moves to the second part once six characters are typed in the first.
			if( this.socialNo1.Text.Length >= 6 ) this.socialNo2.Focus();
		}

		private void realAccountName_Click(object sender, System.EventArgs e)
		{
			// Clears the placeholder text on the first click and restores the normal text colour.
			if( this.realAccountName.Text == "예금주입력" )
			{
				this.realAccountName.Text = "";
				this.realAccountName.ForeColor = System.Drawing.SystemColors.ControlText;
			}
		}

		private void iMapSerialNum_Click(object sender, System.EventArgs e)
		{
			// Same placeholder clearing as the account holder box.
			if( this.iMapSerialNum.Text == "시리얼번호입력" )
			{
				this.iMapSerialNum.Text = "";
				this.iMapSerialNum.ForeColor = System.Drawing.SystemColors.ControlText;
			}
		}

		private void mapY_Click(object sender, System.EventArgs e)
		{
			// The map radios and map type only show a notice, and their values are not saved by
			// this form.
			MessageBox.Show("해당내용은 저장되지 않습니다\n단말기에서 실제 사용할 때 변경됩니다", "기사정보");
		}

		private void mapN_Click(object sender, System.EventArgs e)
		{
			MessageBox.Show("해당내용은 저장되지 않습니다\n단말기에서 실제 사용하지 않을 때 변경됩니다", "기사정보");
		}

		private void mapType_SelectionChangeCommitted(object sender, System.EventArgs e)
		{
			MessageBox.Show("해당내용은 저장되지 않습니다\n단말기에서 실제 사용하는 맵 유형에 따라 변경됩니다", "기사정보");
		}

		#region 기사저장
		private void btnReg_Click(object sender, System.EventArgs e)
		{
            // The save handlers share the same permission check before saving.
            string chkResult = Client.MngComn.MngComn.CheckAuthMenu("89", "1", mUserInfo.mBranchID, mUserInfo.mUserID);
            if (chkResult != "")
            {
                MessageBox.Show(chkResult, "기사정보");
            }
            else
            {
                // An empty mDriverId means a new driver, so it inserts. Otherwise it updates, and
                // the second argument stays empty.
                if (mDriverId != "") SaveDriverInfo("UPDATE", "");
                else SaveDriverInfo("INSERT", "");
            }
		}

		private void btnRegs_Click(object sender, System.EventArgs e)
		{
            string chkResult = Client.MngComn.MngComn.CheckAuthMenu("89", "1", mUserInfo.mBranchID, mUserInfo.mUserID);
            if (chkResult != "")
            {
                MessageBox.Show(chkResult, "기사정보");
            }
            else SaveDriverInfo("INSERT", "next");
		}

		private void chargeDateYN_CheckedChanged(object sender, System.EventArgs e)
		{
			// The charge date is editable only while its checkbox is checked.
			chargeDate.Enabled = chargeDateYN.Checked;
		}
		#endregion

		#endregion
	}
}
