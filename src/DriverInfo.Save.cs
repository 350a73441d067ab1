/*
 * Validates the driver form, works out two insurance status codes, packs every field into one
 * delimited string and, after a Yes/No prompt, sends it to the stored procedure
 * sp_drv_updateDriver through CS_Driver_Biz. Any failed check shows a message box and returns
 * before anything is sent. The status codes pIncStatus and pConIncStatus come from the form's
 * loaded values (mSimgIncStatus, mSimgIncUseYN and the consignment pair) and the flags on the
 * uDriverInfoInsuranceP sub-control. In UPDATE mode the method also rewrites some of those
 * sub-control flags, and this has to happen before the payload reads them. On INSERT, a second
 * query keyed by the resident number returns '@'-joined lists, which are replayed one record at a
 * time into two more procedures. The method ends by disposing the form and reloading mDriverData1,
 * or by clearing the form, depending on pNext and sMessage.
 */
using System;
using System.Drawing.Printing;
using System.Drawing.Imaging;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using Excel = Microsoft.Office.Interop.Excel;
using Client.Driver.Common;
using Microsoft.Office.Interop.Excel;


namespace Client.Driver
{
	/// <summary>
	/// DriverInfo에 대한 요약 설명입니다.
	/// </summary>
	public partial class DriverInfo : System.Windows.Forms.Form
	{
		/// <summary>
		/// 기사 정보 저장
		/// </summary>
		private void SaveDriverInfo(string pMode, string pNext)
		{
			// Holds the most recent policy or server message. After the try block it is read again
			// to choose between disposing the form and clearing it.
			string sMessage = "";
            // Becomes true only after Driver_Tx_String returns an empty string. The catch block
            // uses it to decide whether to fall through to the final close-or-clear step.
            bool pSaved = false;
            // Stays empty unless one of the insurance branches below assigns it, and is sent as
            // simgIncStatus. For example, on INSERT with both mSimgIncY and mSimgJoinY not "Y",
            // and SimgIncD unchecked, the record goes out as "simgIncStatus,string,|".
            string pIncStatus = "";
            string pConIncStatus = "";
            // The starting value is the all-unchecked list that the empty-service check compares
            // against. It is overwritten from the seven checkboxes before it is first read.
            string mTypeList	= "0*0*0*0*0*0*0";
            try
            {   
				// DELETE skips this whole block of field checks, and the policy-message checks
				// below let it through as well. The byte-length and insurance checks further down
				// have no mode guard, so they also run for DELETE.
				if (pMode != "DELETE")
				{
					//신규일때 지사 체크	
					if (pMode == "INSERT")
					{
						// The branch combo is checked only for a new record. When mDriverId is
						// set, the payload takes mBranchId instead of this combo. If SelectedValue
						// were null, ToString would throw and the catch block would show the
						// exception with the form left open.
						if (branchId.SelectedValue.ToString() == "")
						{
							MessageBox.Show("지사를 선택하십시오", "기사정보");
							return;
						}
					}

					// Only an exactly empty name fails here. A name made of spaces goes on to the
					// clsComn length and character checks.
					if (driverName.Text == "")
					{
						MessageBox.Show("기사명를 입력하십시오", "기사정보");
						return;
					}

                    //대리보험 상태일 때 기사명/주민등록번호 변경 불가
                    if (mSimgIncStatus != "0") //대리보험 상태이면
                    {
                        // While the loaded mSimgIncStatus is anything other than "0", the name and
                        // both halves of the resident number must still equal eDriverName,
                        // eDriverSocialNum1 and eDriverSocialNum2. On a mismatch the three boxes
                        // are put back to those values, so a second save attempt without new edits
                        // passes this check.
                        if ((driverName.Text != eDriverName) || (socialNo1.Text != eDriverSocialNum1) || (socialNo2.Text != eDriverSocialNum2))
                        {
                            MessageBox.Show("대리 건별보험 상태에서는 이름,주민번호 변경이 불가능합니다.", "기사정보");
                            driverName.Text = eDriverName;
                            socialNo1.Text = eDriverSocialNum1;
                            socialNo2.Text = eDriverSocialNum2;                            
                            return;
                        }
                    }
                    //탁송보험 상태일 때 기사명/주민등록번호 변경 불가
                    if (mSimgConIncStatus != "0") //탁송보험 상태이면
                    {
                        // Applies the same lock, keyed on the consignment status
                        // mSimgConIncStatus. Either status being non-"0" is enough to block a
                        // change to the name or resident number.
                        if ((driverName.Text != eDriverName) || (socialNo1.Text != eDriverSocialNum1) || (socialNo2.Text != eDriverSocialNum2))
                        {
                            MessageBox.Show("대리 건별보험 상태에서는 이름,주민번호 변경이 불가능합니다.", "기사정보");
                            driverName.Text = eDriverName;
                            socialNo1.Text = eDriverSocialNum1;
                            socialNo2.Text = eDriverSocialNum2;
                            return;
                        }
                    }

                    //드라이버 이름 길이 체크
                    if (clsComn.CheckDrvNameLength(driverName.Text) != "")
                    {
                        MessageBox.Show(clsComn.CheckDrvNameLength(driverName.Text), "기사정보");
                        return;
                    }
                    if (clsComn.CheckDrvNameChar(driverName.Text) != "")
                    {
                        // The text from clsComn.CheckDrvNameChar is shown with an added line
                        // saying that only Hangul, Latin letters and spaces are allowed.
                        MessageBox.Show(clsComn.CheckDrvNameChar(driverName.Text) + "\n한글과 영문자, 공백만 가능합니다.", "기사정보");
                        return;
                    }
					// The driver number is required in every mode except DELETE; it only has to be
					// non-empty here.
					if (driverNum.Text == "")
					{
						MessageBox.Show("기사사번 입력하십시오", "기사정보");
						return;
					}

					// Only the lengths are tested here: exactly 6 and 7 characters, which the
					// payload joins into one 13-character value. Whether the digits are valid is
					// left to clsComn.CheckSocialNum.
					if (socialNo1.Text.Length != 6 || socialNo2.Text.Length != 7)
					{
						MessageBox.Show("주민등록번호가 형식에 맞지 않습니다", "기사정보");
						return;
					}

				
					//업무대행일 때 예외처리 / 기타업무대행일 때 예외처리 예시(기사명1, 주민번호1234561111111)
					if (mHeadId != "H00000" && mHeadId != "H00229" && mHeadId != "H00240" )
					{
						if (clsComn.CheckSocialNum(socialNo1.Text + socialNo2.Text) != "")
						{
							MessageBox.Show(clsComn.CheckSocialNum(socialNo1.Text + socialNo2.Text), "기사정보");
							return;
						}
					}

					// The terminal and mobile numbers only need to be non-empty here. Their format
					// is checked later, and only when one of the per-case insurance flags is "Y".
					if (pcsNum.Text == "")
					{
						MessageBox.Show("단말번호를 입력하십시오", "기사정보");
						return;
					}

                    if (handPhone.Text == "")
                    {
                        MessageBox.Show("핸드폰번호를 입력하십시오", "기사정보");
                        return;
                    }

					// Both "0" and "" count as no selection for the driver-part combo. The
					// license-type combo below uses the same rule.
					if (driverPart.SelectedValue.ToString() == "0"
						|| driverPart.SelectedValue.ToString() == "")
					{
						MessageBox.Show("기사구분을 선택하십시오", "기사정보");
						return;
					}

					if (licenseType.SelectedValue.ToString() == "0" 
						|| licenseType.SelectedValue.ToString() == "")
					{
						MessageBox.Show("면허종류를 선택하십시오", "기사정보");
						return;
					}
				 }

				// Each checked service maps to its fixed code from 10001 to 10007, and an
				// unchecked one gives "0". Each code is later passed to the matching sub-control's
				// GetPolicy.
				string mService1 = serviceP.Checked ?  "10001" :"0";    
				string mService2 = serviceQ.Checked ?  "10002" :"0";
				string mService3 = serviceG.Checked ?  "10003" :"0";
				string mService4 = serviceE.Checked ?  "10004" :"0";
				string mService5 = serviceF.Checked ?  "10005" :"0";
				string mService6 = service6.Checked ?  "10006" :"0";
				string mService7 = service7.Checked ?  "10007" :"0";
				
				// The seven slots keep a fixed order, joined by '*'. For example, with only
				// serviceP and serviceG checked, the list is "10001*0*10003*0*0*0*0".
				mTypeList = mService1+"*"+mService2+"*"+mService3+"*"+mService4+"*"+mService5+"*"+mService6+"*"+mService7;

				// Having no service checked stops the save, except in DELETE mode, where an
				// all-zero list is accepted.
				if ( pMode != "DELETE" && mTypeList == "0*0*0*0*0*0*0")
				{
					MessageBox.Show("선택된 서비스가 없습니다", "기사정보");
					return;
				}

				// Each sub-control's policy call gets its own service code, or "0" when that
				// service is unchecked. An empty return means its settings are acceptable; any
				// other text is shown and stops the save outside DELETE mode.
				sMessage = uDriverInfoInsuranceP.GetPolicy(mService1);
				sMessage = uDriverInfoInsuranceP.GetConPolicy(mService1, mConSignYN);
				sMessage = uDriverInfoCallfee.GetPolicy(mService1);

				if (pMode != "DELETE" && sMessage != "")
				{
					MessageBox.Show(sMessage, "기사정보");
					return;
				}
				
				// The remaining sub-controls Q, G, E, F, 6 and 7 are checked in that order, and
				// the first non-empty message ends the save.
				sMessage = uDriverInfoInsuranceQ.GetPolicy(mService2);
				if (pMode != "DELETE" && sMessage != "")
				{
					MessageBox.Show(sMessage, "기사정보");
					return;
				}
				
				sMessage = uDriverInfoInsuranceG.GetPolicy(mService3);
				if (pMode != "DELETE" && sMessage != "")
				{
					MessageBox.Show(sMessage, "기사정보");
					return;
				}
				
				sMessage = uDriverInfoInsuranceE.GetPolicy(mService4);
				if (pMode != "DELETE" && sMessage != "")
				{
					MessageBox.Show(sMessage, "기사정보");
					return;
				}
				
				sMessage = uDriverInfoInsuranceF.GetPolicy(mService5);
				if (pMode != "DELETE" && sMessage != "")
				{
					MessageBox.Show(sMessage, "기사정보");
					return;
				}

				sMessage = uDriverInfoInsurance6.GetPolicy(mService6);
				if (pMode != "DELETE" && sMessage != "")
				{
					MessageBox.Show(sMessage, "기사정보");
					return;
				}

				sMessage = uDriverInfoInsurance7.GetPolicy(mService7);
				if (pMode != "DELETE" && sMessage != "")
				{
					MessageBox.Show(sMessage, "기사정보");
					return;
				}
             
                
                
                // The byte total uses Encoding.Default, so the same text can count differently on
                // machines with different default encodings. With two bytes per Hangul syllable, a
                // 2-syllable prefix (4), a 4-syllable name (8) and a 5-syllable suffix (10) make
                // 22 bytes, which is over 20 and fails. TrimEnd(null) drops trailing white space
                // before counting.
                if (System.Text.Encoding.Default.GetByteCount(driverNameS.Text.TrimEnd(null)) +
                    System.Text.Encoding.Default.GetByteCount(driverName.Text.TrimEnd(null)) +
                    System.Text.Encoding.Default.GetByteCount(driverNameE.Text.TrimEnd(null))
                    > 20)
                {
                    MessageBox.Show("접두+기사명+접미 총 최대 허용 바이트 수는 20바이트입니다.", "기사정보");
                    // Focus goes to the name box even when the prefix or suffix carries most of
                    // the bytes.
                    driverName.Focus();
                    return;
                }



                // The security memo is limited to 500 bytes after trailing white space is removed,
                // counted in the same encoding as the name.
                if (System.Text.Encoding.Default.GetByteCount(securityMemo.Text.TrimEnd(null)) > 500)
                {
                    MessageBox.Show("보안메모 최대 허용 바이트 수는 500바이트입니다.", "기사정보");
                    securityMemo.Focus();
                    return;
                }

                // The general memo is limited to 1000 bytes, measured the same way. The payload
                // later removes commas from this text and turns '|' into spaces, so these counts
                // are taken before that change.
                if (System.Text.Encoding.Default.GetByteCount(memo.Text.TrimEnd(null)) > 1000)
                {
                    MessageBox.Show("메모 최대 허용 바이트 수는 1000바이트입니다.", "기사정보");
                    memo.Focus();
                    return;
                }

                /*대리건별보험 사용여부 체크*/
                if ((uDriverInfoInsuranceP.mSimgJoinY == "Y" || mSimgIncStatus == "28503") && !uDriverInfoInsuranceP.mSimgIncY.Equals("D"))
                {
                    if (uDriverInfoInsuranceP.mSimgStatusType == "")
                    {

                        // The empty branch lets the save continue without a renewal type when the
                        // status box shows "미사용".
                        if (uDriverInfoInsuranceP.simgIncStatus.Text.Equals("미사용"))
                        {

                        }
                        else
                        {
                            MessageBox.Show("건별 보험 갱신 유형을 선택 해주세요.", "기사정보");
                            return;
                        }
                    }
                }

                /*탁송건별보험 사용여부 체크*/
                if (uDriverInfoInsuranceP.mSimgConJoinY == "Y" || mSimgConIncStatus == "28503")
                { 
                    if (uDriverInfoInsuranceP.mSimgConStatusType == "")
                    {
                        if (uDriverInfoInsuranceP.SimgConIncStatus.Text.Equals("미사용"))
                        {

                        }
                        else
                        {
                            MessageBox.Show("건별 보험 갱신 유형을 선택 해주세요.", "기사정보");
                            return;
                        }
                    }
                }

                // When the proxy per-case insurance flag or the join flag is "Y", the basic checks
                // are repeated, and a 12-character license number plus valid terminal and mobile
                // numbers are also required. The block then sets pIncStatus from the join flag.
                if (uDriverInfoInsuranceP.mSimgIncY == "Y" || uDriverInfoInsuranceP.mSimgJoinY == "Y")
                {                    
                    if (driverName.Text == "")
                    {
                        MessageBox.Show("기사명를 입력하십시오", "기사정보");
                        return;
                    }

                    if (socialNo1.Text.Length != 6 || socialNo2.Text.Length != 7)
                    {
                        MessageBox.Show("주민등록번호가 형식에 맞지 않습니다", "기사정보");
                        return;
                    }

                    //업무대행일 때 예외처리 / 기타업무대행일 때 예외처리 예시(기사명1, 주민번호1234561111111)
                    if (mHeadId != "H00000" && mHeadId != "H00229" && mHeadId != "H00240")
                    {
                        if (clsComn.CheckSocialNum(socialNo1.Text + socialNo2.Text) != "")
                        {
                            MessageBox.Show(clsComn.CheckSocialNum(socialNo1.Text + socialNo2.Text), "기사정보");
                            return;
                        }
                    }

                    // Hyphens and spaces are removed before counting. For example,
                    // "11-22-333333-44" becomes "112233333344", which is 12 characters and passes.
                    // The payload sends the license number in the same stripped form.
                    if (licenseNum.Text.Replace("-", "").Replace(" ", "").Length != 12)
                    {
                        MessageBox.Show("면허번호가 형식에 맞지 않습니다", "기사정보");
                        return;
                    }


                    int result = 0;


                    // An empty terminal number stops the save. Text that int.TryParse rejects has
                    // its hyphens removed and goes to chkPhoneNum, and text that parses goes to
                    // chkPhoneNum as typed. For example, "010-1234-5678" fails to parse and is
                    // checked as "01012345678", while a typed "01012345678" fits in an int and is
                    // checked as it stands.
                    if (pcsNum.Text == "" || !int.TryParse(pcsNum.Text, out result))
                    {
                        if (pcsNum.Text == "")
                        {
                            MessageBox.Show("단말번호를 입력하십시오", "기사정보");
                            return;
                        }
                        else if (!int.TryParse(pcsNum.Text, out result))
                        {
                            string phone1 = "";
                            phone1 = pcsNum.Text.Replace("-", "");
                            if (!chkPhoneNum(phone1))
                            {
                                MessageBox.Show("단말기 번호 유효성 체크 실패.", "기사정보");
                                return;
                            }
                        }

                    }
                    else if (int.TryParse(pcsNum.Text, out result))
                    {
                        if (!chkPhoneNum(pcsNum.Text))
                        {
                            MessageBox.Show("단말기 번호 유효성 체크 실패.", "기사정보");
                            return;
                        }
                    }

                    result = 0;
                    // The mobile number follows the same three-way rule as the terminal number,
                    // with its own messages.
                    if (handPhone.Text == "" || !int.TryParse(handPhone.Text, out result))
                    {
                        if (handPhone.Text == "")
                        {
                            MessageBox.Show("핸드폰번호를 입력하십시오", "기사정보");
                            return;
                        }
                        else if (!int.TryParse(handPhone.Text, out result))
                        {
                            string phone2 = "";
                            phone2 = handPhone.Text.Replace("-", "");
                            if (!chkPhoneNum(phone2))
                            {
                                MessageBox.Show("핸드폰 번호 유효성 체크 실패.", "기사정보");
                                return;
                            }
                        }

                    }
                    else if (int.TryParse(handPhone.Text, out result))
                    {
                        if (!chkPhoneNum(handPhone.Text))
                        {
                            MessageBox.Show("핸드폰 번호 유효성 체크 실패.", "기사정보");
                            return;
                        }
                    }


                    // Join "Y" gives "28501" and anything else gives "0". In UPDATE mode the
                    // region below assigns pIncStatus again, and a checked SimgIncD with an
                    // enabled status box can force it to "0" later.
                    if (uDriverInfoInsuranceP.mSimgJoinY == "Y")
                        pIncStatus = "28501";
                    else
                        pIncStatus = "0";
                }
                // This is the consignment copy of the block above. It uses mSimgConIncY and
                // mSimgConJoinY and produces pConIncStatus in the same way.
                if (uDriverInfoInsuranceP.mSimgConIncY == "Y" || uDriverInfoInsuranceP.mSimgConJoinY == "Y")
                {
                    if (driverName.Text == "")
                    {
                        MessageBox.Show("기사명를 입력하십시오", "기사정보");
                        return;
                    }

                    if (socialNo1.Text.Length != 6 || socialNo2.Text.Length != 7)
                    {
                        MessageBox.Show("주민등록번호가 형식에 맞지 않습니다", "기사정보");
                        return;
                    }

                    //업무대행일 때 예외처리 / 기타업무대행일 때 예외처리 예시(기사명1, 주민번호1234561111111)
                    if (mHeadId != "H00000" && mHeadId != "H00229" && mHeadId != "H00240")
                    {
                        // The same head-id exemption decides whether clsComn.CheckSocialNum runs
                        // for consignment insurance.
                        if (clsComn.CheckSocialNum(socialNo1.Text + socialNo2.Text) != "")
                        {
                            MessageBox.Show(clsComn.CheckSocialNum(socialNo1.Text + socialNo2.Text), "기사정보");
                            return;
                        }

                    }

                    if (licenseNum.Text.Replace("-", "").Replace(" ", "").Length != 12)
                    {
                        MessageBox.Show("면허번호가 형식에 맞지 않습니다", "기사정보");
                        return;
                    }


                    int result = 0;
                    // The same terminal-number rule as in the proxy block, with hyphens stripped
                    // only on the path where parsing fails.
                    if (pcsNum.Text == "" || !int.TryParse(pcsNum.Text, out result))
                    {

                        if (pcsNum.Text == "")
                        {
                            MessageBox.Show("단말번호를 입력하십시오", "기사정보");
                            return;
                        }
                        else if (!int.TryParse(pcsNum.Text, out result))
                        {
                            string phone1 = "";
                            phone1 = pcsNum.Text.Replace("-", "");
                            if (!chkPhoneNum(phone1))
                            {
                                MessageBox.Show("단말기 번호 유효성 체크 실패.", "기사정보");
                                return;
                            }
                        }

                    }
                    else if (int.TryParse(pcsNum.Text, out result))
                    {
                        if (!chkPhoneNum(pcsNum.Text))
                        {
                            MessageBox.Show("단말기 번호 유효성 체크 실패.", "기사정보");
                            return;
                        }
                    }

                    result = 0;
                    if (handPhone.Text == "" || !int.TryParse(handPhone.Text, out result))
                    {
                        if (handPhone.Text == "")
                        {
                            MessageBox.Show("핸드폰번호를 입력하십시오", "기사정보");
                            return;
                        }
                        else if (!int.TryParse(handPhone.Text, out result))
                        {
                            string phone2 = "";
                            phone2 = handPhone.Text.Replace("-", "");
                            if (!chkPhoneNum(phone2))
                            {
                                MessageBox.Show("핸드폰 번호 유효성 체크 실패.", "기사정보");
                                return;
                            }
                        }

                    }
                    else if (int.TryParse(handPhone.Text, out result))
                    {
                        if (!chkPhoneNum(handPhone.Text))
                        {
                            MessageBox.Show("핸드폰 번호 유효성 체크 실패.", "기사정보");
                            return;
                        }
                    }


                    // Consignment join "Y" gives "28501" and anything else gives "0", until the
                    // UPDATE region or the final payload reads it.
                    if (uDriverInfoInsuranceP.mSimgConJoinY == "Y")
                        pConIncStatus = "28501";
                    else
                        pConIncStatus = "0";
                }


				// UPDATE runs the insurance field checks once more. It then recomputes pIncStatus
				// and pConIncStatus by comparing the loaded status and use flag with the
				// sub-control's current flags, which replaces the values set above.
				if (pMode == "UPDATE")
				{

                    #region 대리 건별보험 체크 로직
                    //기사정보에 이름,핸드폰,단말기,면허,주민
                    if (uDriverInfoInsuranceP.mSimgIncY == "Y" || uDriverInfoInsuranceP.mSimgJoinY == "Y")
                    {
                        // This repeats the name, resident number, license and phone checks used
                        // for proxy per-case insurance, in the same order and with the same
                        // messages.
                        if (driverName.Text == "")
                        {
                            MessageBox.Show("기사명를 입력하십시오", "기사정보");
                            return;
                        }

                        if (socialNo1.Text.Length != 6 || socialNo2.Text.Length != 7)
                        {
                            MessageBox.Show("주민등록번호가 형식에 맞지 않습니다", "기사정보");
                            return;
                        }

                        //업무대행일 때 예외처리 / 기타업무대행일 때 예외처리 예시(기사명1, 주민번호1234561111111)
                        if (mHeadId != "H00000" && mHeadId != "H00229" && mHeadId != "H00240")
                        {
                            if (clsComn.CheckSocialNum(socialNo1.Text + socialNo2.Text) != "")
                            {
                                MessageBox.Show(clsComn.CheckSocialNum(socialNo1.Text + socialNo2.Text), "기사정보");
                                return;
                            }
                        }

                        if (licenseNum.Text.Replace("-", "").Replace(" ", "").Length != 12)
                        {
                            MessageBox.Show("면허번호가 형식에 맞지 않습니다", "기사정보");
                            return;
                        }

                        // The terminal number follows the same parse-or-strip rule before
                        // chkPhoneNum.
                        int result = 0;
                        if (pcsNum.Text == "" || !int.TryParse(pcsNum.Text, out result))
                        {
                            if (pcsNum.Text == "")
                            {
                                MessageBox.Show("단말번호를 입력하십시오", "기사정보");
                                return;
                            }
                            else if (!int.TryParse(pcsNum.Text, out result))
                            {
                                string phone1 = "";
                                phone1 = pcsNum.Text.Replace("-", "");
                                if (!chkPhoneNum(phone1))
                                {
                                    MessageBox.Show("단말기 번호 유효성 체크 실패.", "기사정보");
                                    return;
                                }
                            }
                        }
                        else if (int.TryParse(pcsNum.Text, out result))
                        {
                            if (!chkPhoneNum(pcsNum.Text))
                            {
                                MessageBox.Show("단말기 번호 유효성 체크 실패.", "기사정보");
                                return;
                            }
                        }

                        result = 0;
                        if (handPhone.Text == "" || !int.TryParse(handPhone.Text, out result))
                        {
                            if (handPhone.Text == "")
                            {
                                MessageBox.Show("핸드폰번호를 입력하십시오", "기사정보");
                                return;
                            }
                            else if (!int.TryParse(handPhone.Text, out result))
                            {
                                string phone2 = "";
                                phone2 = handPhone.Text.Replace("-", "");
                                if (!chkPhoneNum(phone2))
                                {
                                    MessageBox.Show("핸드폰 번호 유효성 체크 실패.", "기사정보");
                                    return;
                                }
                            }
                        }
                        else if (int.TryParse(handPhone.Text, out result))
                        {
                            if (!chkPhoneNum(handPhone.Text))
                            {
                                MessageBox.Show("핸드폰 번호 유효성 체크 실패.", "기사정보");
                                return;
                            }

                        }
                    }

                    //대리
                    if (mSimgIncStatus == "28503" && mSimgIncUseYN == "N")
                    {
                        // Loaded status "28503" with loaded use flag "N" keeps the loaded status.
                        // If the sub-control now says "Y", the user must confirm that proxy
                        // per-case insurance will apply, and answering No abandons the whole save.
                        if (uDriverInfoInsuranceP.mSimgIncY == "Y")
                        {
                            DialogResult t2 = MessageBox.Show("앞으로 대리건별 보험이 적용됩니다.\n진행 하시겠습니까?", "기사관리", MessageBoxButtons.YesNo);
                            if (t2 == DialogResult.No)
                                return;

                            pIncStatus = mSimgIncStatus;
                        }
                        else
                            pIncStatus = mSimgIncStatus;
                    }
                    else if (mSimgIncStatus == "28503" && mSimgIncUseYN == "Y")
                    {
                        // Loaded status "28503" with use flag "Y": an mSimgIncN of "Y" needs
                        // confirmation before the sub-control's status is used. The sub-control's
                        // join flag, per-case flag and renewal type are then reset, so the payload
                        // built later sends "N", "N" and "".
                        if (uDriverInfoInsuranceP.mSimgIncN == "Y")
                        {
                            DialogResult t2 = MessageBox.Show("앞으로 대리월별 보험이 적용됩니다.\n진행 하시겠습니까?", "기사관리", MessageBoxButtons.YesNo);
                            if (t2 == DialogResult.No)
                                return;


                            pIncStatus = uDriverInfoInsuranceP.mSimgIncStatus;
                            uDriverInfoInsuranceP.mSimgJoinY = "N";
                            uDriverInfoInsuranceP.mSimgIncY = "N";
                            uDriverInfoInsuranceP.mSimgStatusType = "";
                        }
                        else if (uDriverInfoInsuranceP.mSimgIncY == "D")
                        {
                            // When mSimgIncY is "D", confirming takes the sub-control's status,
                            // keeps "D", sets the join flag to "N" and clears the renewal type
                            // before serialization.
                            DialogResult t2 = MessageBox.Show("앞으로 건별 보험이 취소됩니다.\n진행 하시겠습니까?", "기사관리", MessageBoxButtons.YesNo);
                            if (t2 == DialogResult.No)
                                return;

                            pIncStatus = uDriverInfoInsuranceP.mSimgIncStatus;
                            uDriverInfoInsuranceP.mSimgJoinY = "N";
                            uDriverInfoInsuranceP.mSimgIncY = "D";
                            uDriverInfoInsuranceP.mSimgStatusType = "";
                        }
                        else
                        {
                            // With neither change pending, the loaded status passes through
                            // unchanged.
                            pIncStatus = mSimgIncStatus;
                        }
                    }
                    else if (mSimgIncStatus == "28504" && mSimgIncUseYN == "N")
                    {
                        // Loaded status "28504" with use flag "N" keeps the loaded status whatever
                        // the sub-control holds.
                        pIncStatus = mSimgIncStatus;
                    }
                    else if ((!mSimgIncUseYN.Equals("D") && mSimgIncUseYN != uDriverInfoInsuranceP.mSimgIncY) || uDriverInfoInsuranceP.mSimgJoinY == "Y")
                    {
                        // This applies when the use flag changed (the loaded flag is not "D" and
                        // differs from mSimgIncY) or the join flag is "Y". It takes the
                        // sub-control's status. For example, loaded "N" and sub-control "Y" with
                        // join "N" gives the sub-control's mSimgIncStatus and an empty renewal
                        // type.
                        pIncStatus = uDriverInfoInsuranceP.mSimgIncStatus;
                        if (uDriverInfoInsuranceP.mSimgJoinY == "N")
                            uDriverInfoInsuranceP.mSimgStatusType = "";
                    }
                    else
                        pIncStatus = mSimgIncStatus;
                    #endregion

                    #region 탁송 건별보험 체크 로직
                    //기사정보에 이름,핸드폰,단말기,면허,주민
                    if (uDriverInfoInsuranceP.mSimgConIncY == "Y" || uDriverInfoInsuranceP.mSimgConJoinY == "Y")
                    {
                        // These are the consignment field checks, keyed on mSimgConIncY or
                        // mSimgConJoinY, with the same rules as the proxy region.
                        if (driverName.Text == "")
                        {
                            MessageBox.Show("기사명를 입력하십시오", "기사정보");
                            return;
                        }

                        if (socialNo1.Text.Length != 6 || socialNo2.Text.Length != 7)
                        {
                            MessageBox.Show("주민등록번호가 형식에 맞지 않습니다", "기사정보");
                            return;
                        }

                        //업무대행일 때 예외처리 / 기타업무대행일 때 예외처리 예시(기사명1, 주민번호1234561111111)
                        if (mHeadId != "H00000" && mHeadId != "H00229" && mHeadId != "H00240")
                        {
                            if (clsComn.CheckSocialNum(socialNo1.Text + socialNo2.Text) != "")
                            {
                                MessageBox.Show(clsComn.CheckSocialNum(socialNo1.Text + socialNo2.Text), "기사정보");
                                return;
                            }
                        }

                        if (licenseNum.Text.Replace("-", "").Replace(" ", "").Length != 12)
                        {
                            MessageBox.Show("면허번호가 형식에 맞지 않습니다", "기사정보");
                            return;
                        }

                        // The same terminal and mobile number rules as above.
                        int result = 0;
                        if (pcsNum.Text == "" || !int.TryParse(pcsNum.Text, out result))
                        {
                            if (pcsNum.Text == "")
                            {
                                MessageBox.Show("단말번호를 입력하십시오", "기사정보");
                                return;
                            }
                            else if (!int.TryParse(pcsNum.Text, out result))
                            {
                                string phone1 = "";
                                phone1 = pcsNum.Text.Replace("-", "");
                                if (!chkPhoneNum(phone1))
                                {
                                    MessageBox.Show("단말기 번호 유효성 체크 실패.", "기사정보");
                                    return;
                                }
                            }
                        }
                        else if (int.TryParse(pcsNum.Text, out result))
                        {
                            if (!chkPhoneNum(pcsNum.Text))
                            {
                                MessageBox.Show("단말기 번호 유효성 체크 실패.", "기사정보");
                                return;
                            }
                        }

                        result = 0;
                        if (handPhone.Text == "" || !int.TryParse(handPhone.Text, out result))
                        {
                            if (handPhone.Text == "")
                            {
                                MessageBox.Show("핸드폰번호를 입력하십시오", "기사정보");
                                return;
                            }
                            else if (!int.TryParse(handPhone.Text, out result))
                            {
                                string phone2 = "";
                                phone2 = handPhone.Text.Replace("-", "");
                                if (!chkPhoneNum(phone2))
                                {
                                    MessageBox.Show("핸드폰 번호 유효성 체크 실패.", "기사정보");
                                    return;
                                }
                            }
                        }
                        else if (int.TryParse(handPhone.Text, out result))
                        {
                            if (!chkPhoneNum(handPhone.Text))
                            {
                                MessageBox.Show("핸드폰 번호 유효성 체크 실패.", "기사정보");
                                return;
                            }

                        }
                    }

                    //탁송
                    if (mSimgConIncStatus == "28503" && mSimgConIncUseYN == "N")
                    {
                        // Loaded consignment status "28503" with use flag "N" keeps the loaded
                        // status. A sub-control flag of "Y" must first be confirmed, and No
                        // abandons the save.
                        if (uDriverInfoInsuranceP.mSimgConIncY == "Y")
                        {
                            DialogResult t2 = MessageBox.Show("앞으로 탁송건별 보험이 적용됩니다.\n진행 하시겠습니까?", "기사관리", MessageBoxButtons.YesNo);
                            if (t2 == DialogResult.No)
                                return;

                            pConIncStatus = mSimgConIncStatus;
                        }
                        else
                            pConIncStatus = mSimgConIncStatus;
                    }
                    else if (mSimgConIncStatus == "28503" && mSimgConIncUseYN == "Y")
                    {
                        // Loaded "28503" with use flag "Y" and mSimgConIncN "Y": after
                        // confirmation the sub-control's status is used, and its consignment join
                        // flag, per-case flag and renewal type are reset.
                        if (uDriverInfoInsuranceP.mSimgConIncN == "Y")
                        {
                            DialogResult t2 = MessageBox.Show("앞으로 탁송 보험이 적용됩니다.\n진행 하시겠습니까?", "기사관리", MessageBoxButtons.YesNo);
                            if (t2 == DialogResult.No)
                                return;

                            pConIncStatus = uDriverInfoInsuranceP.mSimgConIncStatus;
                            uDriverInfoInsuranceP.mSimgConJoinY = "N";
                            uDriverInfoInsuranceP.mSimgConIncY = "N";
                            uDriverInfoInsuranceP.mSimgConStatusType = "";
                        }
                        else
                        {
                            pConIncStatus = mSimgConIncStatus;

                        }
                        // This runs after the branch above has chosen. When mSimgConIncN and
                        // mSimgConIncY are both "N", it replaces pConIncStatus with the
                        // sub-control's status and resets the same three fields. It cannot fire
                        // after the confirmed branch, because that branch leaves mSimgConIncN at
                        // "Y".
                        if (uDriverInfoInsuranceP.mSimgConIncN == "N" && uDriverInfoInsuranceP.mSimgConIncY == "N")
                        {
                            pConIncStatus = uDriverInfoInsuranceP.mSimgConIncStatus;
                            uDriverInfoInsuranceP.mSimgConJoinY = "N";
                            uDriverInfoInsuranceP.mSimgConIncY = "N";
                            uDriverInfoInsuranceP.mSimgConStatusType = "";
                        }
                    }
                    else if (((mSimgConIncUseYN != uDriverInfoInsuranceP.mSimgConIncY) || uDriverInfoInsuranceP.mSimgConJoinY == "Y"))
                    {
                        // A changed consignment use flag or a join flag of "Y" takes the
                        // sub-control's status. Unlike the proxy case, a loaded "D" is not
                        // excluded here.
                        pConIncStatus = uDriverInfoInsuranceP.mSimgConIncStatus;
                        if (uDriverInfoInsuranceP.mSimgConJoinY == "N")
                            uDriverInfoInsuranceP.mSimgConStatusType = "";
                    }
                    else
                        pConIncStatus = mSimgConIncStatus;
                    #endregion
				}

                // These calls run after every validation and before the payload reads the
                // m-prefixed fields of uDriverInfoAlloc and uDriverInfoMulti.
                uDriverInfoAlloc.GetAlloc();

                uDriverInfoMulti.GetMulti();

   
                // SimgIncD checked with neither consignment box checked is rejected. SimgIncY
                // checked together with SimgConIncN is also rejected. SimgConIncN is the box the
                // payload sends as conSignIncYN "Y".
                if (uDriverInfoInsuranceP.SimgIncD.Checked &&uDriverInfoInsuranceP.SimgConIncN.Checked == false && uDriverInfoInsuranceP.SimgConIncY.Checked == false)
                {
                    MessageBox.Show("최소 한 가지 이상의 보험은 선택해야 합니다", "기사정보");
                    return;
                }
                else if (uDriverInfoInsuranceP.SimgIncY.Checked && uDriverInfoInsuranceP.SimgConIncN.Checked)
                {
                    MessageBox.Show("대리 건별보험과 탁송보험은 함께 선택할 수 없습니다.", "기사정보");
                    return;
                }

                
         
                // This comes after every branch above, so a checked SimgIncD with an enabled
                // status box always sends simgIncStatus "0", whatever was computed earlier.
                if (uDriverInfoInsuranceP.SimgIncD.Checked &&uDriverInfoInsuranceP.simgIncStatus.Enabled)
                    pIncStatus="0";



                CS_Driver_Biz pBiz = new CS_Driver_Biz();
                
                string pBranchId = "";
                // An existing driver (mDriverId not empty) keeps mBranchId. A new one takes the
                // combo value, which the INSERT checks required to be non-empty.
                if (mDriverId != "")
                    pBranchId = mBranchId;
                else
                    pBranchId = branchId.SelectedValue.ToString();


                // The payload is name,type,value records separated by '|'. A ',' or '|' inside a
                // value would break the record split. That is why the address, the memos and etc
                // remove ',' and turn '|' into a space. Free-text fields such as names and account
                // are sent as entered.
                System.Text.StringBuilder pData = new System.Text.StringBuilder("");
                // Each record has the form name,type,value followed by '|'. For example, an update
                // starts with "mode,string,UPDATE|".
                pData.AppendFormat("mode,string,{0}|", pMode);
                pData.AppendFormat("areaCode,string,{0}|", mArea);
                pData.AppendFormat("serviceTypes,string,{0}|", mTypeList);
                pData.AppendFormat("driverId,string,{0}|", mDriverId);
                pData.AppendFormat("driverSeq,int,{0}|", driverSeq.Text);
                pData.AppendFormat("branchId,string,{0}|", pBranchId);
                pData.AppendFormat("driverName,string,{0}|", driverName.Text);
                pData.AppendFormat("driverNameS,string,{0}|", driverNameS.Text);
                pData.AppendFormat("driverNameE,string,{0}|", driverNameE.Text);
                pData.AppendFormat("driverNum,string,{0}|", driverNum.Text);
                pData.AppendFormat("driverGrade,string,{0}|", driverGrade.SelectedValue.ToString());
                pData.AppendFormat("driverGroup,int,{0}|", driverGroup.SelectedValue.ToString());
                pData.AppendFormat("socialNo,int,{0}|", socialNo1.Text + socialNo2.Text);
                // Hyphens are removed here but were not removed for the non-empty check earlier,
                // so "010-1234-5678" is sent as "01012345678".
                pData.AppendFormat("pcsNum,string,{0}|", pcsNum.Text.Replace("-", ""));
                pData.AppendFormat("handPhone,string,{0}|", handPhone.Text.Replace("-", ""));
                pData.AppendFormat("driverPart,int,{0}|", driverPart.SelectedValue.ToString());
                pData.AppendFormat("licenseType,int,{0}|", licenseType.SelectedValue.ToString());
                pData.AppendFormat("licenseStatusCode,int,{0}|", mLicenseStatusCode);
                pData.AppendFormat("smokingYN,char,{0}|", smokingYN.Checked ? "Y" : "N");
                pData.AppendFormat("licenseStick,int,{0}|", licenseStick.Checked ? "1" : "0");
                // This is the same hyphen- and space-free form that had to be 12 characters when
                // insurance was on.
                pData.AppendFormat("licenseNum,string,{0}|", licenseNum.Text.Replace("-", "").Replace(" ", ""));

                // The charge date is sent without hyphens only when chargeDateYN is checked.
                // Otherwise the record carries an empty value.
                pData.AppendFormat("chargeDate,string,{0}|", chargeDateYN.Checked ? chargeDate.Text.Replace("-","") : "");
                pData.AppendFormat("joinDate,string,{0}|", joinDate.Text.Replace("-", ""));
                pData.AppendFormat("driverPoint,int,{0}|", driverPoint.Text);
                pData.AppendFormat("driverVetoCount ,int,{0}|", vetoCount.Text);
                pData.AppendFormat("InsuranceFee,int,{0}|",  uDriverInfoInsuranceP.mInsuranceFee);
                pData.AppendFormat("conSignIncYN,char,{0}|", uDriverInfoInsuranceP.SimgConIncN.Checked ? "Y" : "N");
                // This checkbox is inverted: checked sends "N" and unchecked sends "Y".
                pData.AppendFormat("adverFeeYN,char,{0}|", adverFeeYN.Checked ? "N" : "Y");
                pData.AppendFormat("virtualBank,string,{0}|", virtualBank.SelectedValue.ToString());
                pData.AppendFormat("realBank,string,{0}|", realBank.SelectedValue.ToString());
                pData.AppendFormat("realAccount,string,{0}|", realAccount.Text);
                // Removing the placeholder text "예금주입력" means an untouched account-holder box is
                // sent as an empty value. The serial-number box below handles "시리얼번호입력" the same
                // way.
                pData.AppendFormat("realAccountName,string,{0}|", realAccountName.Text.Replace("예금주입력", ""));
                pData.AppendFormat("realBankYN,string,{0}|", realBankYN.Checked ? "Y" : "N");
                pData.AppendFormat("bizPost,string,{0}|", bizPost.Text.Replace("-", ""));
                pData.AppendFormat("bizAddr,string,{0}|", bizAddr.Text.Replace(",", "").Replace("|", " "));
                pData.AppendFormat("securityMemo,string,{0}|", securityMemo.Text.Replace(",", "").Replace("|", " "));
                pData.AppendFormat("memo,string,{0}|", memo.Text.Replace(",", "").Replace("|", " "));
                pData.AppendFormat("etc,string,{0}|", etc.Text.Replace(",", "").Replace("|", " "));
                pData.AppendFormat("iMapSerialNum,string,{0}|", iMapSerialNum.Text.Replace("시리얼번호입력", ""));
                pData.AppendFormat("cardiunsYN,string,{0}|", cardiunsYN.Checked ? "Y" : "N");
                pData.AppendFormat("cardReaderYN,string,{0}|", cardReaderYN.Checked ? "Y" : "N");
                pData.AppendFormat("insuranceP,string,{0}|", uDriverInfoInsuranceP.mInsurance);
                pData.AppendFormat("insuranceQ,string,{0}|", uDriverInfoInsuranceQ.mInsurance);
                pData.AppendFormat("insuranceG,string,{0}|", uDriverInfoInsuranceG.mInsurance);
                pData.AppendFormat("insuranceE,string,{0}|", uDriverInfoInsuranceE.mInsurance);
				pData.AppendFormat("insuranceF,string,{0}|", uDriverInfoInsuranceF.mInsurance);
				pData.AppendFormat("insurance6,string,{0}|", uDriverInfoInsurance6.mInsurance);
				pData.AppendFormat("insurance7,string,{0}|", uDriverInfoInsurance7.mInsurance);
				pData.AppendFormat("insuranceNumP,string,{0}|", uDriverInfoInsuranceP.mInsuranceNum);
                pData.AppendFormat("insuranceNumQ,string,{0}|", uDriverInfoInsuranceQ.mInsuranceNum);
                pData.AppendFormat("insuranceNumG,string,{0}|", uDriverInfoInsuranceG.mInsuranceNum);
				pData.AppendFormat("insuranceNumE,string,{0}|", uDriverInfoInsuranceE.mInsuranceNum);
				pData.AppendFormat("insuranceNumF,string,{0}|", uDriverInfoInsuranceF.mInsuranceNum);
				pData.AppendFormat("insuranceNum6,string,{0}|", uDriverInfoInsurance6.mInsuranceNum);
				pData.AppendFormat("insuranceNum7,string,{0}|", uDriverInfoInsurance7.mInsuranceNum);
				pData.AppendFormat("insuranceStartDateP,string,{0}|", uDriverInfoInsuranceP.mInsuranceStartDate);
                pData.AppendFormat("insuranceStartDateQ,string,{0}|", uDriverInfoInsuranceQ.mInsuranceStartDate);
                pData.AppendFormat("insuranceStartDateG,string,{0}|", uDriverInfoInsuranceG.mInsuranceStartDate);
                pData.AppendFormat("insuranceStartDateE,string,{0}|", uDriverInfoInsuranceE.mInsuranceStartDate);
				pData.AppendFormat("insuranceStartDateF,string,{0}|", uDriverInfoInsuranceF.mInsuranceStartDate);
				pData.AppendFormat("insuranceStartDate6,string,{0}|", uDriverInfoInsurance6.mInsuranceStartDate);
				pData.AppendFormat("insuranceStartDate7,string,{0}|", uDriverInfoInsurance7.mInsuranceStartDate);
				pData.AppendFormat("insuranceEndDateP,string,{0}|", uDriverInfoInsuranceP.mInsuranceEndDate);
                pData.AppendFormat("insuranceEndDateQ,string,{0}|", uDriverInfoInsuranceQ.mInsuranceEndDate);
                pData.AppendFormat("insuranceEndDateG,string,{0}|", uDriverInfoInsuranceG.mInsuranceEndDate);
                pData.AppendFormat("insuranceEndDateE,string,{0}|", uDriverInfoInsuranceE.mInsuranceEndDate);
				pData.AppendFormat("insuranceEndDateF,string,{0}|", uDriverInfoInsuranceF.mInsuranceEndDate);
				pData.AppendFormat("insuranceEndDate6,string,{0}|", uDriverInfoInsurance6.mInsuranceEndDate);
				pData.AppendFormat("insuranceEndDate7,string,{0}|", uDriverInfoInsurance7.mInsuranceEndDate);
				// The P call-fee policy and value come from uDriverInfoCallfee, the same control
				// whose GetPolicy checked service P. The other services use their own insurance
				// sub-controls.
				pData.AppendFormat("callFeePolicyP,string,{0}|", uDriverInfoCallfee.mCallFeePolicy);
                pData.AppendFormat("callFeePolicyQ,string,{0}|", uDriverInfoInsuranceQ.mCallFeePolicy);
                pData.AppendFormat("callFeePolicyG,string,{0}|", uDriverInfoInsuranceG.mCallFeePolicy);
                pData.AppendFormat("callFeePolicyE,string,{0}|", uDriverInfoInsuranceE.mCallFeePolicy);
				pData.AppendFormat("callFeePolicyF,string,{0}|", uDriverInfoInsuranceF.mCallFeePolicy);
				pData.AppendFormat("callFeePolicy6,string,{0}|", uDriverInfoInsurance6.mCallFeePolicy);
				pData.AppendFormat("callFeePolicy7,string,{0}|", uDriverInfoInsurance7.mCallFeePolicy);
				pData.AppendFormat("callFeeValueP,string,{0}|", uDriverInfoCallfee.mCallFeeValue);
                pData.AppendFormat("callFeeValueQ,string,{0}|", uDriverInfoInsuranceQ.mCallFeeValue);
                pData.AppendFormat("callFeeValueG,string,{0}|", uDriverInfoInsuranceG.mCallFeeValue);
                pData.AppendFormat("callFeeValueE,string,{0}|", uDriverInfoInsuranceE.mCallFeeValue);
				pData.AppendFormat("callFeeValueF,string,{0}|", uDriverInfoInsuranceF.mCallFeeValue);
				pData.AppendFormat("callFeeValue6,string,{0}|", uDriverInfoInsurance6.mCallFeeValue);
				pData.AppendFormat("callFeeValue7,string,{0}|", uDriverInfoInsurance7.mCallFeeValue);
				//////////////25인승 대리운전//////////////////
				pData.AppendFormat("driverCarTypeQ,string,{0}|", uDriverInfoInsuranceQ.mDriverCarType);
				pData.AppendFormat("driverCarTypeG,string,{0}|", uDriverInfoInsuranceG.mDriverCarType);
				pData.AppendFormat("carMaker,string,{0}|", uDriverInfoInsuranceG.mCarMaker);
				pData.AppendFormat("carNum,string,{0}|", uDriverInfoInsuranceG.mCarNum);
				pData.AppendFormat("carTon,string,{0}|", uDriverInfoInsuranceG.mCarTon);
				/////////////////////////////////////////////
				pData.AppendFormat("maxCompleteOrderCnt,string,{0}|", uDriverInfoAlloc.mMaxCompleteOrderCnt);
                pData.AppendFormat("maxAlloc,string,{0}|", uDriverInfoAlloc.mMaxAlloc);
                pData.AppendFormat("homeRadius,string,{0}|", uDriverInfoAlloc.mHomeRadius);
                pData.AppendFormat("shuttleName,string,{0}|", uDriverInfoAlloc.mShuttleName);
                pData.AppendFormat("shuttleStartDate,string,{0}|", uDriverInfoAlloc.mShuttleStartDate);
                pData.AppendFormat("shuttleEndDate,string,{0}|", uDriverInfoAlloc.mShuttleEndDate);
                pData.AppendFormat("shuttleCarNum,string,{0}|", uDriverInfoAlloc.mShuttleCarNum);
                pData.AppendFormat("shuttleCarName,string,{0}|", uDriverInfoAlloc.mShuttleCarName);
                pData.AppendFormat("shuttleRunDrYN,string,{0}|", uDriverInfoAlloc.mShuttleRunDrYN);
                pData.AppendFormat("pickupRunDrCarNum,string,{0}|", uDriverInfoCallfee.mPickupRunDrCarNum);
                pData.AppendFormat("pickupRunDrCarName,string,{0}|", uDriverInfoCallfee.mPickupRunDrCarName);
                pData.AppendFormat("pickupRunDrYN,string,{0}|", uDriverInfoCallfee.mPickupRunDrYN);
				// Commas in mMultiId become '*' so the list survives the comma split of the
				// record. For example, "A,B" is sent as "A*B".
				pData.AppendFormat("multiInfo,string,{0}|", uDriverInfoMulti.mMultiId.Replace(",", "*"));
                pData.AppendFormat("shopNaviUseYN,string,{0}|", shopNaviY.Checked ? "Y" : "N");
                pData.AppendFormat("pickupCarType,string,{0}|", uDriverInfoCallfee.mPickupCarType);
                //대리보험시작, 모범운전자, 건별보험 유형

                pData.AppendFormat("simgIncUseYN,string,{0}|", uDriverInfoInsuranceP.mSimgIncY);
                // This carries the final pIncStatus after the mode branches and the SimgIncD
                // override. The flags that follow are read after any UPDATE resets made to them.
                pData.AppendFormat("simgIncStatus,string,{0}|", pIncStatus);
                pData.AppendFormat("SimgJoinYN,string,{0}|", uDriverInfoInsuranceP.mSimgJoinY);
                pData.AppendFormat("SimgStatusType,string,{0}|", uDriverInfoInsuranceP.mSimgStatusType);
                pData.AppendFormat("LoginType,string,{0}|", loginType.SelectedValue.ToString());
                pData.AppendFormat("DriverWorkType,string,{0}|", driverWorkType.SelectedValue.ToString());

                pData.AppendFormat("simgConIncUseYN,string,{0}|", uDriverInfoInsuranceP.mSimgConIncY);
                pData.AppendFormat("SimgConJoinYN,string,{0}|", uDriverInfoInsuranceP.mSimgConJoinY);
                pData.AppendFormat("SimgConStatusType,string,{0}|", uDriverInfoInsuranceP.mSimgConStatusType);
                // pConIncStatus is the consignment status, resolved by the same steps as the proxy
                // status.
                pData.AppendFormat("SimgConIncStatus,string,{0}|", pConIncStatus);
                pData.AppendFormat("ConInsurance,string,{0}|",uDriverInfoInsuranceP.mConInsurance);
                pData.AppendFormat("ConInsuranceNum,string,{0}|", uDriverInfoInsuranceP.mConInsuranceNum);
                pData.AppendFormat("conInsuranceStartDate,string,{0}|", uDriverInfoInsuranceP.mConInsuranceStartDate);
                pData.AppendFormat("conInsuranceEndDate,string,{0}|", uDriverInfoInsuranceP.mConInsuranceEndDate);
                pData.AppendFormat("ConInsuranceFee,int,{0}|",  uDriverInfoInsuranceP.mConInsuranceFee);
                pData.AppendFormat("OrderPenaltyUseYN,int,{0}|",  OrderPenaltyUseY.Checked ? "Y" : "N");
                pData.AppendFormat("updateDate,string,{0}|", mUpdateDate);
				pData.AppendFormat("insertId,string,{0}|", mUserInfo.mUserID);
				pData.AppendFormat("newDriverId,string,{0}|", "");
                pData.AppendFormat("result,string,{0}|", "");
 				
                // Every check above has already passed by the time this prompt appears. Answering
                // No returns through the else branch with sMessage still empty from the last
                // policy check.
                DialogResult  msg = MessageBox.Show("저장하시겠습니까?", "기사관리", MessageBoxButtons.YesNo);
                if (msg == DialogResult.Yes)
                {

                    // The whole payload goes to sp_drv_updateDriver on "INT_Main" with 82, the
                    // user's branch and the user id. An empty return means success. Any text is
                    // shown, and the form stays open with pSaved still false.
                    sMessage = pBiz.Driver_Tx_String("sp_drv_updateDriver", "INT_Main", pData.ToString(), 82, mUserInfo.mBranchID, mUserInfo.mUserID);

                    if (sMessage != "")
                    {
                        MessageBox.Show(sMessage, "기사정보");
                        return;
                    }
                    // This is set before the INSERT warning copy, so a failure during that copy
                    // still counts the driver as saved.
                    pSaved = true;




                    // Only a newly inserted driver gets the warning records copied under the
                    // resident number.
                    if (pMode.Equals("INSERT"))
                    {
                        #region 기사 등록 불량고객, 배차차단 고객등록
                        pData = new System.Text.StringBuilder("");
                        pData.AppendFormat("socialNum,string,{0}|", socialNo1.Text + socialNo2.Text);

                        // The warning data is read from the database named by
                        // clsComn.GetDbName(mArea) and written to the one named by
                        // clsComn.GetDbAllocName(mArea).
                        DataSet ds = pBiz.Driver_Tx_DataSet("sp_drv_chkDriverWarning", clsComn.GetDbName(mArea), pData.ToString(), 82, mUserInfo.mBranchID, mUserInfo.mUserID);

                        if (ds.Tables[0] != null && ds.Tables[0].Rows.Count > 0)
                        {
                            // Each row holds an id in column 0. Column 1 holds two '|'-separated
                            // lists (branch ids, then dates), and column 2 holds three (customer
                            // sequence, branch id, date). Every list is joined with '@', and
                            // entries at the same position belong together.
                            foreach (DataRow dr in ds.Tables[0].Rows)
                            {
                                //기사불량고객
                                for (int i = 0; i < dr[1].ToString().Split('|')[0].Split('@').Length - 1; i++)
                                {
                                    // The loop runs to Length - 1, so each list is expected to end
                                    // with '@'. For example, "B1@B2@|D1@D2@" splits into
                                    // ["B1","B2",""] and copies two records. An empty list gives
                                    // [""] and copies none.
                                    pData = new System.Text.StringBuilder("");
                                    pData.AppendFormat("pBadguys,string,{0}|", dr[0].ToString());
                                    pData.AppendFormat("pService,string,{0}|", "10001");
                                    pData.AppendFormat("pBranchId,string,{0}|", dr[1].ToString().Split('|')[0].Split('@')[i]);
                                    pData.AppendFormat("pWarningDate,string,{0}|", dr[1].ToString().Split('|')[1].Split('@')[i]);

                                    // The return value of Driver_MyTx_String is not read, so the
                                    // loop goes on to the next entry whatever it returns.
                                    pBiz.Driver_MyTx_String("sp_badInsertDrivers", clsComn.GetDbAllocName(mArea), pData.ToString());
                                }


                                //배차차단고객
                                for (int i = 0; i < dr[2].ToString().Split('|')[0].Split('@').Length - 1; i++)
                                {
                                    // Blocked-customer records use the same '@' position matching
                                    // across the three lists in column 2, again with a fixed
                                    // service code of "10001".
                                    pData = new System.Text.StringBuilder("");
                                    pData.AppendFormat("pService,string,{0}|", "10001");
                                    pData.AppendFormat("pBadguy,string,{0}|", dr[0].ToString());
                                    pData.AppendFormat("pCustSeq,string,{0}|", dr[2].ToString().Split('|')[0].Split('@')[i]);
                                    pData.AppendFormat("pBranchId,string,{0}|", dr[2].ToString().Split('|')[1].Split('@')[i]);
                                    pData.AppendFormat("pWarningDate,string,{0}|", dr[2].ToString().Split('|')[2].Split('@')[i]);

                                    pBiz.Driver_MyTx_String("sp_cus_insertBadDriver", clsComn.GetDbAllocName(mArea), pData.ToString());

                                }
                            }

                        }


                        #endregion
                    }
                }
                else
                    return;
            }
            catch(Exception f)
            {
                // Any exception is shown in full. Before the save has gone through, the form stays
                // open as it is; after it (in the warning copy), execution continues to the
                // close-or-clear step below.
                MessageBox.Show(f.ToString(), "기사정보");
                // If the exception came before the save succeeded, the method returns and the form
                // stays as it was.
                if (!pSaved) return;
            }

            // Runs after normal completion and after an exception in the warning copy. sMessage
            // holds the last policy or save message, so a non-empty value here clears the form and
            // keeps it open instead of disposing it.
            if (pNext == "" && sMessage == "")
            {
				
				// Reached when pNext is empty and no message is pending. The form is disposed
				// first, then SelectDriverReload is called on mDriverData1 when it is set. A
				// non-empty pNext goes instead to ClearDriverInfo, which keeps the form open with
				// its fields cleared.
				this.Dispose();
                if (mDriverData1 != null)
                {
                    mDriverData1.SelectDriverReload();
                }
                   
            }
            else
                ClearDriverInfo();

        }
	}
}
