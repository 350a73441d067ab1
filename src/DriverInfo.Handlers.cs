/*
 * Event handlers for the driver detail form. ClearDriverInfo resets every field and each
 * insurance, fee, allocation and multi sub-panel for a new entry, taking some defaults from the
 * pipe-delimited hiddenDataB. Most action buttons first call CheckAuthMenu and stop with its
 * message when it returns text; otherwise they copy the form's driver keys (mArea, mDriverId,
 * mBranchId and so on) into a child dialog and show it modally. Other handlers filter keystrokes
 * in number fields, copy monthly insurance into the consignment insurance fields, and keep pairs
 * of check boxes mutually exclusive.
 */
using System;
using System.Windows.Forms;
using System.Web.Services.Protocols;
using System.Web.Services;

using Client.Driver.Common;
using Client.MngComn;

namespace Client.Driver {
	/// <summary>
	/// DriverInfo에 대한 요약 설명입니다.
	/// </summary>
	public partial class DriverInfo : System.Windows.Forms.Form {
		/// <summary>
		/// Resets the form to defaults and placeholder texts. hiddenDataB must split on '|' into at
		/// least 12 parts, because index 11 is read; with fewer parts this throws
		/// IndexOutOfRangeException. For "a|b|c|d|e|f|g|h|i|j|k|l", the insurance panel gets "l",
		/// the fee panel gets "e", the allocation panel gets "a" to "e" and the multi panel gets
		/// "f".
		/// </summary>
		private void ClearDriverInfo() {
			headId.Enabled = false;
			branchId.Enabled = false;

			driverId.Text = "등록시자동생성";
			driverNum.Text = "";
			driverName.Text = "";
			driverGrade.SelectedIndex = 0;
			driverGroup.SelectedIndex = 0;
			socialNo1.Text = "";
			socialNo2.Text = "";
			driverPart.SelectedIndex = 0;
			pcsNum.Text = "";
			handPhone.Text = "";
			smokingYN.Checked = true;
			licenseStick.Checked = true;
			licenseType.SelectedIndex = 0;
			licenseNum.Text = "";
			// ToShortDateString follows the current culture, so the text is in the short date
			// format the date controls expect.
			chargeDate.Text = DateTime.Now.Date.ToShortDateString();
			chargeDateYN.Checked = false;
			photo.Text = "";
			openTypeInfo.Text = "등록";
			pcsSort.Text = "개통시생성";
			joinDate.Text = DateTime.Now.Date.ToShortDateString();
			terminalInfo.Text = "";
			mapN.Checked = true;
			mapType.SelectedIndex = 0;
			iMapSerialNum.Text = "시리얼번호입력";
			cashInfo.Text = "0원(0원/0원)";
			driverPoint.Text = "0";
			vetoCount.Text = "0";
			virtualBank.SelectedIndex = 0;
			virtualAccount.Text = "";
			realBank.SelectedIndex = 0;
			realAccount.Text = "";
			realAccountName.Text = "예금주입력";
			realBankYN.Checked = false;
			bizPost.Text = "";
			bizAddr.Text = "";
			securityMemo.Text = "";
			memo.Text = "";
			etc.Text = "";
			// btnChange_Click later passes these two fields to DriverChange, so after a clear that
			// dialog receives open type "등록" and an empty update date.
			mDriverOpenType = "등록";
			mUpdateDate = "";
			loginType.SelectedIndex = 0;
			driverWorkType.SelectedIndex = 0;

			uDriverInfoInsuranceP.SetInfoClear(hiddenDataB.Split('|')[11]);
			// The consignment clear also takes mConSignYN, which syncButton_Click checks as well.
			uDriverInfoInsuranceP.SetConInfoClear(mConSignYN, hiddenDataB.Split('|')[11]);
			uDriverInfoCallfee.SetInfoClear(hiddenDataB.Split('|')[4]);
			// 보험정보 수정 2011.08.19
			uDriverInfoInsuranceQ.SetInfoClear();
			uDriverInfoInsuranceG.SetInfoClear();
			uDriverInfoInsuranceE.SetInfoClear();
			uDriverInfoInsuranceF.SetInfoClear();
			uDriverInfoInsurance6.SetInfoClear();
			uDriverInfoInsurance7.SetInfoClear();
			uDriverInfoAlloc.SetInfoClear(hiddenDataB.Split('|')[0], hiddenDataB.Split('|')[1], hiddenDataB.Split('|')[2], hiddenDataB.Split('|')[3], hiddenDataB.Split('|')[4]);
			uDriverInfoMulti.SetInfoClear(hiddenDataB.Split('|')[5]);
		}


		private void btnDel_Click(object sender, EventArgs e) {
			// CheckAuthMenu returns an empty string when the action is allowed; any other text is
			// shown and the handler stops. Every guarded button below uses this pattern with its
			// own codes.
			string chkMsg = Client.MngComn.MngComn.CheckAuthMenu("89", "1", mUserInfo.mBranchID, mUserInfo.mUserID);
			// 메뉴 권한 
			if (chkMsg != "") {
			MessageBox.Show(chkMsg, "기사정보");
			return;
			}
			

			// Only a Yes answer reaches SaveDriverInfo with "DELETE"; No leaves the record
			// unchanged.
			if (MessageBox.Show("기사님을 삭제하시겠습니까?", "기사정보", MessageBoxButtons.YesNo) == DialogResult.Yes)
				SaveDriverInfo("DELETE", "");
		}

		private void btnChange_Click(object sender, EventArgs e) {
			// 메뉴 권한 
			string chkMsg = Client.MngComn.MngComn.CheckAuthMenu("89", "1", mUserInfo.mBranchID, mUserInfo.mUserID);
			if (chkMsg != "") {
				MessageBox.Show(chkMsg, "상태변경");
				return;
			}

			DriverChange driverChange = new DriverChange();
			driverChange.Owner = this;
			// SaveDriverInfo gets the user and this form before the driver fields are copied in.
			// The dialog opens only when CheckDriverChange returns true; otherwise the user is
			// told that only new registrations can change.
			driverChange.SaveDriverInfo(mUserInfo, this);
			driverChange.mArea = mArea;
			driverChange.mDriverId = mDriverId;
			driverChange.mBranchId = mBranchId;
			driverChange.mDriverName = mDriverName;
			driverChange.mDriverNum = mDriverNum;
			driverChange.mDriverOpenType = mDriverOpenType;
			driverChange.mUpdateDate = mUpdateDate;

			if (driverChange.CheckDriverChange()) {
				driverChange.ShowDialog();
			}
			else {
				MessageBox.Show("신규등록만 가능합니다", "상태변경");
				return;
			}
		}

		private void btnMove_Click(object sender, EventArgs e) {
			string chkMsg = Client.MngComn.MngComn.CheckAuthMenu("89", "1", mUserInfo.mBranchID, mUserInfo.mUserID);
			// 메뉴 권한 
			if (chkMsg != "") {
				MessageBox.Show(chkMsg, "지사이관");
				return;
			}
			
			// Unlike the status change, the branch move dialog has no pre-check and always opens
			// once the permission check passes.
			DriverMove driverMove = new DriverMove();
			driverMove.Owner = this;
			driverMove.SaveDriverInfo(mUserInfo, this);
			driverMove.mArea = mArea;
			driverMove.mHeadId = mHeadId;
			driverMove.mBranchId = mBranchId;
			driverMove.mDriverId = mDriverId;
			driverMove.mDriverName = mDriverName;
			driverMove.mDriverNum = mDriverNum;
			driverMove.ShowDialog();
		}

		private void btnCash_Click(object sender, EventArgs e) {
			// This check passes five arguments, including "N", where the other buttons pass four.
			string chkMsg = Client.MngComn.MngComn.CheckAuthMenu("89", "48", "N", mUserInfo.mBranchID, mUserInfo.mUserID);
			// 메뉴 권한 
			if (chkMsg != "") {
				MessageBox.Show(chkMsg, "캐쉬충전");
				return;
			}
			

			DriverCashInfo driverCash = new DriverCashInfo();
			driverCash.Owner = this;
			driverCash.SaveDriverInfo(mUserInfo, this);
			driverCash.mDrArea = this.mArea;
			driverCash.mDriverId = this.mDriverId;
			driverCash.mDrHeadId = this.mHeadId;
			driverCash.mDrBranchId = this.mBranchId;
			driverCash.ShowDialog();
		}

		private void btnClose_Click(object sender, EventArgs e) {
			// Disposing the form closes it and releases its controls and sub-panels.
			this.Dispose();
		}

		private void pcsNum_KeyPress(object sender, KeyPressEventArgs e) {
			// Lets through digits, '-', backspace and the control codes 3 (Ctrl+C) and 22
			// (Ctrl+V), so copy and paste still work while other keys are blocked.
			if (!Char.IsNumber(e.KeyChar) && e.KeyChar != (char)Keys.Back && e.KeyChar != 3 && e.KeyChar != 22 && e.KeyChar != '-') {
				e.Handled = true;
			}
		}

		private void handPhone_KeyPress(object sender, KeyPressEventArgs e) {
			// The same filter as pcsNum: digits, '-', backspace, Ctrl+C and Ctrl+V.
			if (!Char.IsNumber(e.KeyChar) && e.KeyChar != (char)Keys.Back && e.KeyChar != 3 && e.KeyChar != 22 && e.KeyChar != '-') {
				e.Handled = true;
			}
		}

		private void realAccount_KeyPress(object sender, KeyPressEventArgs e) {
			// Like the phone filter but without '-', so typing "123-45" leaves "12345".
			if (!Char.IsNumber(e.KeyChar) && e.KeyChar != (char)Keys.Back && e.KeyChar != 3 && e.KeyChar != 22) {
				e.Handled = true;
			}
		}

		private void point_KeyPress(object sender, KeyPressEventArgs e) {
			// Only digits and backspace get through; unlike the fields above, control codes 3 and
			// 22 are blocked, so Ctrl+C and Ctrl+V typed here are suppressed.
			if (!Char.IsNumber(e.KeyChar) && e.KeyChar != (char)Keys.Back) {
				e.Handled = true;
			}
		}

		private void driverSeq_KeyPress(object sender, KeyPressEventArgs e) {
			if (!Char.IsNumber(e.KeyChar) && e.KeyChar != (char)Keys.Back) {
				e.Handled = true;
			}
		}

		protected override bool ProcessCmdKey(ref Message msg, Keys keyData) {
			// ctrl+v
			// ctrl+c
			if (msg.Msg == 0x0100 || msg.Msg == 0x0104) {// 0x0100 : WM_KEYDOWN, 0x0104 : WM_SYSKEYDOWN
				if (keyData == (Keys.Control | Keys.V)) { // 붙여넣기
				}
				else if (keyData == (Keys.Control | Keys.C)) { // 복사
				}
			}

			// Every message, Ctrl+V and Ctrl+C included, goes on to the base handler, so default
			// command-key handling is unchanged.
			return base.ProcessCmdKey(ref msg, keyData);
		}

		private void btnRecord_Click(object sender, EventArgs e) {
			string chkMsg = Client.MngComn.MngComn.CheckAuthMenu("89", "54", mUserInfo.mBranchID, mUserInfo.mUserID);
			// 메뉴 권한 
			if (chkMsg != "") {
				MessageBox.Show(chkMsg, "기사이력사항관리");
				return;
			}
			

			DriverRecordData driverRecord = new DriverRecordData();
			driverRecord.Owner = this;
			// The record dialog receives null as its second argument, where the other dialogs
			// receive this form.
			driverRecord.SaveDriverData(mUserInfo, null);
			driverRecord.mArea = mArea;
			driverRecord.mDriverId = mDriverId;
			driverRecord.mDriverName = mDriverName;
			driverRecord.mDriverNum = mDriverNum;
			driverRecord.ShowDialog();
		}

		private void btnConfirm_Click(object sender, EventArgs e) {
			string chkMsg = Client.MngComn.MngComn.CheckAuthMenu("89", "1", mUserInfo.mBranchID, mUserInfo.mUserID);
			// 메뉴 권한 
			if (chkMsg != "") {
				MessageBox.Show(chkMsg, "기사확인");
				return;
			}
			

			DriverRegCheck driverRegCheck = new DriverRegCheck();
			driverRegCheck.Owner = this;
			driverRegCheck.SaveDriverData(mUserInfo);
			driverRegCheck.mArea = mArea;
			driverRegCheck.mDriverId = mDriverId;
			driverRegCheck.mDriverName = mDriverName;
			// The dialog gets the text of socialNo1 as it is now on screen, not a stored value.
			driverRegCheck.mSocialNo1 = socialNo1.Text;
			driverRegCheck.ShowDialog();
		}

		// 매표전 네주 사용유무 선택
		private void shopNaviY_Click(object sender, EventArgs e) {
			// Setting both boxes makes them act like a radio pair: after any click, including one
			// on the box already checked, exactly one box stays checked.
			shopNaviY.Checked = true;
			shopNaviN.Checked = false;
		}

		// 매표전 네주 사용유무 선택
		private void shopNaviN_Click(object sender, EventArgs e) {
			shopNaviY.Checked = false;
			shopNaviN.Checked = true;
		}

		private void btnRFConfig_Click(object sender, EventArgs e) {
			string chkMsg = Client.MngComn.MngComn.CheckAuthMenu("89", "60", mUserInfo.mBranchID, mUserInfo.mUserID);
			// 메뉴 권한 
			if (chkMsg != "") {
				MessageBox.Show(chkMsg, "카드정보수정");
				return;
			}
			

			RFIDInfo rfidInfo = new RFIDInfo();
			rfidInfo.Owner = this;
			// The card dialog also receives mDriverData1, and its card text comes from rfInfo.
			rfidInfo.SaveDriverInfo(mUserInfo, this, mDriverData1);
			rfidInfo.mDriverId = mDriverId;
			rfidInfo.mArea = mArea;
			rfidInfo.mRFIDInfo = rfInfo.Text;
			rfidInfo.ShowDialog();
		}



		//상용단체 보험연동..
		private void syncButton_Click(object sender, System.EventArgs e) {
			// Copying runs only when monthly insurance is chosen, per-case consignment is off and
			// the branch uses consignment. The checks run in order and the first failure shows its
			// message. Convert.ToDateTime parses the text in the current culture, so start
			// 2011-09-01 with end 2011-08-31 fails the first check. On success the four values are
			// copied and SimgConIncN is checked.
			if (uDriverInfoInsuranceP.SimgIncN.Checked && !uDriverInfoInsuranceP.SimgConIncY.Checked && mConSignYN == "Y") {
				if (Convert.ToDateTime(uDriverInfoInsuranceP.insuranceStartDate.Text) > Convert.ToDateTime(uDriverInfoInsuranceP.insuranceEndDate.Text)) {
					MessageBox.Show("보험시작일 정보가 잘못되었습니다", "기사정보");
				}
				else if (uDriverInfoInsuranceP.insurance.SelectedValue.ToString().Equals("")) {
					MessageBox.Show("보험회사를 선택해주세요", "기사정보");
				}
				else if (uDriverInfoInsuranceP.insuranceNum.Text.Equals("")) {
					MessageBox.Show("보험번호를 입력해주세요", "기사정보");
				}
				else {
					uDriverInfoInsuranceP.conInsuranceStartDate.Text = uDriverInfoInsuranceP.insuranceStartDate.Text;
					uDriverInfoInsuranceP.conInsuranceEndDate.Text = uDriverInfoInsuranceP.insuranceEndDate.Text;
					uDriverInfoInsuranceP.conInsurance.Text = uDriverInfoInsuranceP.insurance.Text;
					uDriverInfoInsuranceP.conInsuranceNum.Text = uDriverInfoInsuranceP.insuranceNum.Text;
					uDriverInfoInsuranceP.SimgConIncN.Checked = true;
				}
			}
			else {
				// Reports the first blocking condition. If mConSignYN is neither "Y" nor "N" while
				// the other two conditions hold, no message appears.
				if (!uDriverInfoInsuranceP.SimgIncN.Checked) {
					MessageBox.Show("대리 월별보험 사용 시에만 가능합니다", "기사정보");
				}
				else if (uDriverInfoInsuranceP.SimgConIncY.Checked) {
					MessageBox.Show("건별탁송 이용 시 사용불가 합니다", "기사정보");
				}
				else if (mConSignYN == "N") {
					MessageBox.Show("탁송 사용지사가 아닙니다", "기사정보");
				}
			}
		}

		// 네비게이션 차량운행 경고 개선요청
		private void btnWarn_Click(object sender, EventArgs e) {
			string chkMsg = Client.MngComn.MngComn.CheckAuthMenu("89", "2", mUserInfo.mBranchID, mUserInfo.mUserID);
			// 메뉴 권한 
			if (chkMsg != "") {
				MessageBox.Show(chkMsg, "배차제한이력");
				return;
			}

			// This dialog gets its fields set directly, including the user info, with no Save call
			// and an empty memo.
			DriverInfoWarningHis driverInfoWarningHis = new DriverInfoWarningHis();
			driverInfoWarningHis.mDriverId = this.mDriverId;
			driverInfoWarningHis.mArea = this.mArea;
			driverInfoWarningHis.mBranchId = this.mBranchId;
			driverInfoWarningHis.mUserInfo = this.mUserInfo;
			driverInfoWarningHis.mMemo = "";
			driverInfoWarningHis.mDriverName = this.mDriverName;
			driverInfoWarningHis.mDriverNum = this.mDriverNum;
			driverInfoWarningHis.ShowDialog();
		}

		// 패널티 사용유무 선택
		private void OrderPenaltyUseY_Click(object sender, EventArgs e) {
			// Same exclusive-pair rule as the shopNavi boxes, here for the penalty setting.
			OrderPenaltyUseY.Checked = true;
			OrderPenaltyUseN.Checked = false;
		}

		// 패널티 사용유무 선택
		private void OrderPenaltyUseN_Click(object sender, EventArgs e) {
			OrderPenaltyUseY.Checked = false;
			OrderPenaltyUseN.Checked = true;
		}

		// 보험구분 대,소 선택
		private void SpInsuranceTypeS_Click(object sender, EventArgs e) {
			// Same exclusive-pair rule, for the large or small insurance class.
			SpInsuranceTypeS.Checked = true;
			SpInsuranceTypeL.Checked = false;
		}

		// 보험구분 대,소 선택
		private void SpInsuranceTypeL_Click(object sender, EventArgs e) {
			SpInsuranceTypeS.Checked = false;
			SpInsuranceTypeL.Checked = true;
		}
	}
}
