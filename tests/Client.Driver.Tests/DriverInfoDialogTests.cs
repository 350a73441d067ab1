/*
 * Tests the dialogs that DriverInfo's buttons open. Open signs in, has DriverMain open a seeded
 * driver the way the host does and returns the DriverInfo that DriverMain keeps. Most tests then
 * click a button through Ui.Dialog, act inside the dialog and check what the dialog or DriverInfo
 * shows afterwards. Each test instance gets its own temporary folder for the photo, Excel and CSV
 * files it writes, and Dispose closes the DriverMain and deletes that folder. A few tests build
 * VirtualBank, DriverInfoInc or the insurance panels directly, with their context set by hand.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Client.Driver.Tests
{
    /// <summary>
    /// The dialogs DriverInfo's buttons open (licence check, photos, accounts, post code, status, transfer, cash,
    /// records, driver check, card, histories), driven from DriverInfo as DriverMain opens it.
    /// </summary>
    public class DriverInfoDialogTests : IDisposable
    {
        /// <summary>
        /// Replaced on each Open, which closes the previous instance first, and closed again by
        /// Dispose.
        /// </summary>
        DriverMain mMain;
        /// <summary>
        /// A new Guid for each test instance keeps the files of different tests apart.
        /// </summary>
        readonly string mDir = Path.Combine(Path.GetTempPath(), "driverinfo-" + Guid.NewGuid().ToString("N"));

        public DriverInfoDialogTests() { Directory.CreateDirectory(mDir); }

        public void Dispose()
        {
            mMain?.initClose();
            // The recursive delete also removes the files the tests left in the folder.
            Directory.Delete(mDir, true);
        }

        /// <summary>Signs in and opens the seeded driver as the host does (DriverMain.InitMngDriver).</summary>
        DriverInfo Open(string driverId, string user = "admin")
        {
            // Maps each seeded driver id to the branch, name and number that InitMngDriver is
            // given. An id outside the map throws KeyNotFoundException.
            var seeded = new Dictionary<string, string[]>
            {
                ["D0001"] = new[] { "B011", "김기사", "1001" }, ["D0002"] = new[] { "B011", "이운전", "1002" }, ["D0003"] = new[] { "B012", "박대리", "1003" },
            };
            // Closing the previous DriverMain lets a test call Open more than once, as the move
            // and status tests do.
            mMain?.initClose();
            mMain = Ui.SignIn(user);
            // InitMng runs before InitMngDriver, the same order the host uses.
            mMain.InitMng();
            mMain.InitMngDriver("02", "H01", seeded[driverId][0], driverId, seeded[driverId][1], seeded[driverId][2]);
            // The opened DriverInfo is read from DriverMain's mDriverInfo field.
            return Ui.Field<DriverInfo>(mMain, "mDriverInfo");
        }

        [Fact]
        public void LicenceCheckAsksTheAuthorityAndKeepsItsCode()
        {
            DriverInfo info = Open("D0001");
            // The first check succeeds and leaves its status code on the form.
            Assert.Equal(new[] { "유효성 체크 성공" }, Ui.Answer(info, "btnLicense"));
            Assert.Equal(27902, Ui.Field(info, "mLicenseStatusCode"));

            // A changed licence number is checked again, and the new code replaces the stored one.
            Ui.Set(info, "licenseNum", "11-01-123456-09");
            Ui.Answer(info, "btnLicense");
            Assert.Equal(27910, Ui.Field(info, "mLicenseStatusCode"));
        }

        [Fact]
        public void PhotoRegisteredIsShownFromThePhotoServer()
        {
            DriverInfo info = Open("D0001");
            string jpg = Path.Combine(mDir, "me.jpg");
            // A 90x120 JPEG is written to the test folder so its size can be compared when it
            // comes back.
            using (var bitmap = new Bitmap(90, 120)) bitmap.Save(jpg, System.Drawing.Imaging.ImageFormat.Jpeg);

            // Ui.FileAs answers the open-file dialog with this path and clicks the register
            // button.
            Ui.FileAs(info, "openFile", jpg, "btnPhotoReg");
            // The stored file name starts with the driver id and an underscore, not the local file
            // name.
            Assert.StartsWith("D0001_", Ui.Text(info, "photoFile"));
            // The viewer's image must have the uploaded size of 90 by 120.
            Ui.Dialog<PhotoView>(info, "btnPhotoView", view => Assert.Equal(new Size(90, 120), Ui.Field<PictureBox>(view, "photo").Image.Size));
        }

        [Fact]
        public void LicencePhotoIsShown()
        {
            Ui.Dialog<PhotoView>(Open("D0001"), "btnLicensePhotoView", view =>
            {
                Assert.Equal("면허사진확인", view.Text);
                Assert.NotNull(Ui.Field<PictureBox>(view, "photo").Image);
            });
        }

        [Fact]
        public void VirtualAccountGeneratedAddedThenChanged()
        {
            // D0002 is used for two rounds: first adding an account, then changing it.
            DriverInfo info = Open("D0002");
            string added = "", changed = "";
            Ui.Dialog<VirtualBank>(info, "btnVirtualBank", vb =>
            {
                // btnReg generates an account number, and btnAdd adds it without showing a
                // message.
                Ui.Click(vb, "btnReg");
                added = Ui.Text(vb, "account");
                Assert.Empty(Ui.Answer(vb, "btnAdd"));
            });
            Assert.Contains(added, Ui.Text(info, "virtualAccount"));

            Ui.Dialog<VirtualBank>(info, "btnVirtualBank", vb =>
            {
                ListView accounts = Ui.Field<ListView>(vb, "listData");
                // The second round selects the row whose third column holds the added account.
                // Single throws unless exactly one row matches.
                accounts.Items.Cast<ListViewItem>().Single(i => i.SubItems[2].Text == added).Selected = true;
                Ui.Click(vb, "btnReg");
                changed = Ui.Text(vb, "account");
                // Editing asks one question, answered Yes.
                Assert.Single(Ui.Answer(vb, "btnEdit", DialogResult.Yes));
            });
            Assert.Contains(changed, Ui.Text(info, "virtualAccount"));
            // The changed account replaced the added one on DriverInfo instead of being appended
            // next to it.
            Assert.DoesNotContain(added, Ui.Text(info, "virtualAccount"));
        }

        [Fact]
        public void VirtualAccountWithoutABankOfTheCityIsRefused()
        {
            mMain = Ui.SignIn("admin");
            // Built directly with city 0299, for which both generating and adding are refused.
            var vb = new VirtualBank { mDriverId = "D0002", mArea = "02", mCity = "0299" };
            // Only the user info is handed in; the other two arguments are null.
            vb.SaveDriverInfo(mMain.mUserInfo, null, null);
            vb.Show();
            Assert.Equal(new[] { "선택된 은행이 없습니다" }, Ui.Answer(vb, "btnReg"));
            Assert.Equal(new[] { "추가은행이 없습니다" }, Ui.Answer(vb, "btnAdd"));
            vb.Close();
        }

        [Fact]
        public void InsuranceScreenShowsTheServicesAndReloadsAfterAnAccountIsAdded()
        {
            mMain = Ui.SignIn("admin");
            var inc = new DriverInfoInc();
            // User data comes first and area and city next, so SetDriverInfo loads D0001 with them
            // before the form is shown.
            inc.SaveDriverData(mMain.mUserInfo);
            inc.mArea = "02";
            inc.mCity = "0201";
            inc.SetDriverInfo("D0001");
            inc.Show();
            // The Q panel shows the insurance number loaded for D0001.
            Assert.Equal("Q-1001", Ui.Text(Ui.Field(inc, "uDriverInfoIncQ"), "insuranceNum"));
            string added = "";
            Ui.Dialog<VirtualBank>(inc, "btnVirtualBank", vb =>
            {
                Ui.Click(vb, "btnReg");
                added = Ui.Text(vb, "account");
                Ui.Answer(vb, "btnAdd");
            });
            // After an account is added, the insurance screen reloads and shows it.
            Assert.Contains(added, Ui.Text(inc, "virtualAccount"));
            inc.Close();
        }

        [Fact]
        public void InsurancePanelsGiveTheirDatesAsYearMonthDayUnderAnyCulture()
        {
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            // A US culture would format dates with slashes, so the panels must produce yyyyMMdd
            // regardless of culture. The old culture is restored in finally.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
            try
            {
                var q = new DriverInfoIncQ();
                // g is placed 80 pixels down so the two panels sit apart on the host form.
                var g = new DriverInfoIncG { Top = 80 };
                var host = new Form();
                host.Controls.AddRange(new Control[] { q, g });
                host.Show();
                foreach (Control panel in new Control[] { q, g })
                {
                    Ui.Field<DateTimePicker>(panel, "insuranceStartDate").Value = new DateTime(2025, 3, 4);
                    // An end date of 1999-01-01 is set to show that the panels give an empty end
                    // date for it.
                    Ui.Field<DateTimePicker>(panel, "insuranceEndDate").Value = new DateTime(1999, 1, 1);
                    Ui.Field<ComboBox>(panel, "insurance").DataSource = new[] { "10620" };
                }
                q.GetInsurance();
                g.GetInsurance();
                // Traced: a start date of 2025-03-04 gives "20250304" on both panels, and both end
                // dates come back empty.
                Assert.Equal(new[] { "20250304", "", "20250304", "" }, new[] { q.mInsuranceStartDate, q.mInsuranceEndDate, g.mInsuranceStartDate, g.mInsuranceEndDate });
                host.Close();
            }
            finally { Thread.CurrentThread.CurrentCulture = culture; }
        }

        [Fact]
        public void PostcodeSearchedAndApplied()
        {
            DriverInfo info = Open("D0001");
            // Searches a word, picks the second dong entry and adds a detail address before
            // confirming.
            Ui.Dialog<PostNum>(info, "btnPost", post =>
            {
                Ui.Set(post, "searchWord", "역삼");
                Ui.Click(post, "btnSearch");
                Ui.Field<ComboBox>(post, "dong").SelectedIndex = 1;
                Ui.Set(post, "addr", "12-3");
                Ui.Click(post, "btnConfirm");
            });
            // DriverInfo is enabled again once the post dialog closes.
            Assert.True(info.Enabled);
            Assert.Equal("06236", Ui.Text(info, "bizPost"));
            // The applied address joins the looked-up part with the detail typed at 397.
            Assert.Equal("서울 강남구 역삼동 12-3", Ui.Text(info, "bizAddr"));
        }

        [Fact]
        public void StatusChangedListedInItsHistoryAndDownloaded()
        {
            string xls = Path.Combine(mDir, "state.xls");
            Ui.Dialog<DriverChange>(Open("D0002"), "btnChange", change =>
            {
                object his = Ui.Field(change, "uDriverOpenType");
                // The history control searches on its own when it appears, so the test waits for
                // that search before saving a change.
                Ui.WaitFor(() => Ui.Field<Button>(his, "btnDown").Enabled);
                Ui.Pick(change, "changeType", "11403");
                Ui.Set(change, "memo", "휴무 신청");
                Assert.Empty(Ui.Answer(change, "btnReg"));
                // Waits for the new history row and for the download button to come back after the
                // refresh.
                Ui.WaitFor(() => Ui.Field<ListView>(his, "list").Items.Count > 0 && Ui.Field<Button>(his, "btnDown").Enabled);
                Assert.Equal(new[] { "엑셀다운이 완료되었습니다" }, Ui.FileAs(his, "saveFile", xls, "btnDown"));
                // A second save from the same open dialog is refused with the "changed elsewhere"
                // message.
                Ui.Pick(change, "changeType", "11401");
                Assert.Equal(new[] { "다른 곳에서 기사정보가 변경되었습니다. 다시 조회 후 변경하세요" }, Ui.Answer(change, "btnReg"));
            });
            // Row 1, below the header row, holds the saved change; columns 4 and 5 give the state
            // and reason texts.
            Assert.Equal("일시정지", Ui.ReadXls(xls)[1][4]);
            Assert.Equal("휴무", Ui.ReadXls(xls)[1][5]);

            // Reopened fresh: code 11404 needs a changeWhy reason, and the save succeeds once one
            // is set.
            Ui.Dialog<DriverChange>(Open("D0002"), "btnChange", change =>
            {
                Ui.Pick(change, "changeType", "11404");
                Assert.Equal(new[] { "일시정지로 변경하실 경우 일시정지 사유를 선택해주세요" }, Ui.Answer(change, "btnReg"));
                Ui.Field<ComboBox>(change, "changeWhy").SelectedValue = "11505";
                Assert.Empty(Ui.Answer(change, "btnReg"));
            });
        }

        [Fact]
        public void DriverMovedToAnotherBranchUnderANewNumber()
        {
            // Each move reopens D0003 and transfers it to branch under number, with no message
            // expected.
            Action<string, string> move = (branch, number) => Ui.Dialog<DriverMove>(Open("D0003"), "btnMove", dlg =>
            {
                Ui.Field<ComboBox>(dlg, "branchId").SelectedValue = branch;
                Ui.Set(dlg, "driverNum", number);
                Assert.Empty(Ui.Answer(dlg, "btnConfirm"));
            });
            // Moves D0003 to B011 under a new number, checks the branch shown, then moves it back
            // to B012 under 1003 so the seed is as before.
            move("B011", "1013");
            Assert.Equal("강남1지사", Ui.Text(Open("D0003"), "branchName"));
            move("B012", "1003");
        }

        [Fact]
        public void CashToppedUpAndDeductedWithBalanceAndHistory()
        {
            Ui.Dialog<DriverCashInfo>(Open("D0002"), "btnCash", cash =>
            {
                // The balance text before any change, formatted with thousands separators.
                string before = Ui.Text(cash, "nowInfo");
                Ui.Pick(cash, "payType", "12701");
                Ui.Field<ComboBox>(cash, "payWhy").SelectedValue = "12903";
                // A top-up with no amount is refused before anything is saved.
                Assert.Equal(new[] { "금액을 입력하세요" }, Ui.Answer(cash, "btnReg"));

                Ui.Set(cash, "payCash", "7000");
                Assert.Empty(Ui.Answer(cash, "btnReg"));
                // Traced: a balance of "10,000" becomes "17,000" after a top-up of 7000.
                Assert.Equal(string.Format("{0:#,##0}", int.Parse(before.Replace(",", "")) + 7000), Ui.Text(cash, "nowInfo"));

                Ui.Pick(cash, "payType", "12702");
                Ui.Field<ComboBox>(cash, "payWhy").SelectedValue = "13009";
                // A deduction larger than the balance is refused because the result would fall
                // below zero.
                Ui.Set(cash, "payCash", "99999999");
                Assert.Equal(new[] { "합산후결과가 0보다 작습니다 " }, Ui.Answer(cash, "btnReg"));
                Ui.Set(cash, "payCash", "7000");
                // A valid deduction asks one confirmation, answered Yes, and brings the balance
                // back to before.
                Assert.Single(Ui.Answer(cash, "btnReg", DialogResult.Yes));
                Assert.Equal(before, Ui.Text(cash, "nowInfo"));

                ListView his = Ui.Field<ListView>(Ui.Field(cash, "uDriverCash"), "list");
                // The newest row comes first; the wait lasts until that row is the deduction.
                Ui.WaitFor(() => his.Items.Count > 0 && his.Items[0].SubItems[4].Text == "기타출금");
                // Columns 3 to 6 of the newest row are compared: type, reason, amount and balance
                // after.
                Assert.Equal(new[] { "차감", "기타출금", "7,000", before }, his.Items[0].SubItems.Cast<ListViewItem.ListViewSubItem>().Skip(3).Take(4).Select(i => i.Text));
                Assert.Equal("기타충전", his.Items[1].SubItems[4].Text);
            });
        }

        [Fact]
        public void DeductionsInARowAreBookedToTheDriversBranch()
        {
            Ui.Dialog<DriverCashInfo>(Open("D0003"), "btnCash", cash =>
            {
                Ui.Pick(cash, "payType", "12702");
                // Two deductions in a row; after each one the branch combo must still hold the
                // driver's branch B012.
                foreach (string why in new[] { "13008", "13009" })
                {
                    Ui.Field<ComboBox>(cash, "payWhy").SelectedValue = why;
                    Ui.Set(cash, "payCash", "1000");
                    Ui.Answer(cash, "btnReg", DialogResult.Yes);
                    Assert.Equal("B012", Ui.Field<ComboBox>(cash, "branchId").SelectedValue);
                }
                ListView his = Ui.Field<ListView>(Ui.Field(cash, "uDriverCash"), "list");
                Ui.WaitFor(() => his.Items.Count > 1 && his.Items[0].SubItems[4].Text == "기타출금");
                // Both history rows are booked to the branch name of B012.
                Assert.Equal(new[] { "강남2지사", "강남2지사" }, his.Items.Cast<ListViewItem>().Take(2).Select(i => i.SubItems[2].Text));
            });
        }

        [Fact]
        public void HistoryRecordsAddedEditedAndDeleted()
        {
            Ui.Dialog<DriverRecordData>(Open("D0001"), "btnRecord", rec =>
            {
                ListView list = Ui.Field<ListView>(rec, "list");
                // Counts are taken relative to the rows already present, so seeded records do not
                // matter.
                int count = list.Items.Count;
                // btnAdd starts a new record and btnMod saves it, adding one row.
                Ui.Click(rec, "btnAdd");
                Ui.Set(rec, "txtmemo", "야간 교육");
                Ui.Click(rec, "btnMod");
                Assert.Equal(count + 1, list.Items.Count);

                Select(list, "야간 교육");
                Ui.Set(rec, "txtmemo", "주간 교육");
                Ui.Click(rec, "btnMod");
                Select(list, "주간 교육");
                // The delete is cancelled and the record saved again, so the count stays at count
                // + 1.
                Ui.Answer(rec, "btnDel", DialogResult.Cancel);
                Ui.Click(rec, "btnMod");
                Assert.Equal(count + 1, list.Items.Count);
                // A confirmed delete asks this one question and removes the row.
                Assert.Equal(new[] { "해당 이력을 삭제하시겠습니까?" }, Ui.Answer(rec, "btnDel"));
                Assert.Equal(count, list.Items.Count);
            });
        }

        static void Select(ListView list, string memo)
        {
            // Single throws unless exactly one row's memo column matches.
            list.Items.Cast<ListViewItem>().Single(i => i.SubItems[4].Text == memo).Selected = true;
            // OnClick is raised because setting Selected alone does not click, and the click loads
            // the row into the edit fields.
            Ui.Raise(list, "OnClick");
        }

        [Fact]
        public void DriverCheckListsTheOtherRegistrationsOfThePerson()
        {
            Ui.Dialog<DriverRegCheck>(Open("D0001"), "btnConfirm", check =>
            {
                // Single requires exactly one other registration of the same person.
                ListViewItem other = Ui.Field<ListView>(check, "list").Items.Cast<ListViewItem>().Single();
                Assert.Equal("수원지사", other.SubItems[1].Text);
            });
        }

        [Fact]
        public void CardNumberChangedAndShownOnTheDriver()
        {
            DriverInfo info = Open("D0003");
            Ui.Dialog<RFIDInfo>(info, "btnRFConfig", card =>
            {
                Ui.Set(card, "rfInfo", "1000200030009999");
                Assert.Empty(Ui.Answer(card, "btnReg"));
            });
            // The new card number is shown on DriverInfo after the dialog closes.
            Assert.Equal("1000200030009999", Ui.Text(info, "rfInfo"));
        }

        [Fact]
        public void DispatchLimitHistoryDownloadedAsCsv()
        {
            string csv = Path.Combine(mDir, "limits.csv");
            Ui.Dialog<DriverInfoWarningHis>(Open("D0001"), "btnWarn", his =>
            {
                // Waits for both rows before downloading, so the file holds the whole list.
                Ui.WaitFor(() => Ui.Field<ListView>(his, "list").Items.Count == 2);
                Ui.FileAs(his, "saveFile", csv, "btnDown");
            });
            string[] lines = Ui.ReadCsv(csv);
            Assert.Equal("번호,등록일,유형,사유,메모,제한해제일,등록지사,등록자", lines[0]);
            // The second data row; each line ends with a trailing comma.
            Assert.Equal("2,2025-01-10 10:00:00,등록,고객불만,배차 후 연락두절,2025-01-20,강남1지사,관리자,", lines[2]);
        }

        [Fact]
        public void CallHistoryDownloadedAsExcel()
        {
            DriverInfo info = Open("D0001");
            // Selecting the tab makes the call history fill, and the test waits for its two rows.
            Ui.Field<TabControl>(info, "tab5").SelectedTab = Ui.Field<TabPage>(info, "tabHis2");
            object calls = Ui.Field(info, "uDriverCall");
            string xls = Path.Combine(mDir, "calls.xls");
            Ui.WaitFor(() => Ui.Field<ListView>(calls, "list").Items.Count == 2 && Ui.Field<Button>(calls, "btnDown").Enabled);
            Assert.Equal(new[] { "엑셀다운이 완료되었습니다" }, Ui.FileAs(calls, "saveFile", xls, "btnDown"));
            // Row 1 below the header; column 7 keeps the thousands separator in the file.
            Assert.Equal("20001", Ui.ReadXls(xls)[1][3]);
            Assert.Equal("25,000", Ui.ReadXls(xls)[1][7]);

            // The search is rerun offline, and the info label must then start with "Error:".
            Ui.Offline(() => Ui.Run(calls, "btnSearch"));
            Assert.StartsWith("Error:", Ui.Text(calls, "info"));
        }

        [Fact]
        public void ServerRefusesAMismatchedLicenceATakenCardAndATakenNumber()
        {
            DriverInfo info = Open("D0002");
            // A name that does not match the licence gives a different status code from the
            // successful check.
            Ui.Set(info, "driverName", "이운진");
            Ui.Answer(info, "btnLicense");
            Assert.Equal(27907, Ui.Field(info, "mLicenseStatusCode"));

            Ui.Dialog<RFIDInfo>(info, "btnRFConfig", card =>
            {
                // A card number already held by another driver is refused by the server.
                Ui.Set(card, "rfInfo", "1000200030004000");
                Assert.Equal(new[] { "다른 기사에게 등록된 카드입니다" }, Ui.Answer(card, "btnReg"));
            });
            Ui.Dialog<DriverMove>(info, "btnMove", move =>
            {
                Ui.Field<ComboBox>(move, "branchId").SelectedValue = "B011";
                // Number 1001 is already used in B011, so the move is refused.
                Ui.Set(move, "driverNum", "1001");
                Assert.Equal(new[] { "이관할 지사에 같은 사번의 기사가 있습니다" }, Ui.Answer(move, "btnConfirm"));
            });
        }

        [Fact]
        public void RefusedMenuRightShowsItsMessage()
        {
            DriverInfo info = Open("D0001", "clerk");
            Assert.Equal(new[] { "해당 메뉴에 대한 권한이 없습니다." }, Ui.Answer(info, "btnCash"));
            // The refusal opens no cash dialog.
            Assert.Empty(Application.OpenForms.OfType<DriverCashInfo>());
        }
    }
}
