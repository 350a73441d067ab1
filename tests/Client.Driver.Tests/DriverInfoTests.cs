/*
 * Tests DriverInfo as DriverMain opens it through InitMngDriver: viewing a seeded driver,
 * registering, updating, deleting and refused saves. Open asserts that opening showed no message
 * and waits for the form to be visible. Fill types the required fields. Register saves a new
 * driver in area 031 and gets its generated id through IdOf, which asks the server for the driver
 * by resident number. Saved values are checked by reopening the driver with Open, and each test
 * closes its DriverMain with initClose at its end.
 */
using System;
using System.Windows.Forms;
using Client.Driver;
using Xunit;

namespace Client.Driver.Tests
{
    /// <summary>
    /// DriverInfo as the host opens it (DriverMain.InitMngDriver): view, register and save-and-next, update, delete,
    /// a refused save, the designated -> consignment insurance copy. Drivers are seeded (D0031) and registered in area
    /// 031 (수원지사), away from the drivers the lists count and other dialogs change.
    /// </summary>
    public class DriverInfoTests
    {
        /// <summary>
        /// An empty driverId opens the form for registering a new driver, and the defaults open it
        /// in B011, area 02.
        /// </summary>
        static DriverInfo Open(DriverMain main, string driverId, string branchId = "B011", string area = "02", string headId = "H01")
        {
            // Opening must raise no message box; any message fails here.
            Assert.Empty(Ui.Answer(() => main.InitMngDriver(area, headId, branchId, driverId, "", "")));
            DriverInfo form = Ui.Field<DriverInfo>(main, "mDriverInfo");
            // The form is not read until it is visible.
            Ui.WaitFor(() => form.Visible);
            return form;
        }

        static void Fill(DriverInfo form, string name, string num, string socialNo)
        {
            Ui.Set(form, "driverName", name);
            Ui.Set(form, "driverNum", num);
            // The 13-digit resident number is split into its first 6 digits and the rest; a string
            // shorter than 6 throws.
            Ui.Set(form, "socialNo1", socialNo.Substring(0, 6));
            Ui.Set(form, "socialNo2", socialNo.Substring(6));
            Ui.Set(form, "pcsNum", "010-5555-0000");
            Ui.Set(form, "handPhone", "01055550001");
            Ui.Field<ComboBox>(form, "driverPart").SelectedValue = "1";
            Ui.Field<ComboBox>(form, "licenseType").SelectedValue = "2";
        }

        /// <summary>The id of the driver last registered with this resident number.</summary>
        static string IdOf(string socialNo)
            => new CS_Driver_Biz().Driver_Tx_DataSet("sp_drv_chkDriverWarning", "INT_02", "socialNum,string," + socialNo + "|", 82, "B011", "admin")
                .Tables[0].Rows[0]["badguy"].ToString();

        static string Register(DriverMain main, string name, string num, string socialNo)
        {
            // New drivers are registered in area 031 and branch B031, as the class comment sets
            // out.
            DriverInfo form = Open(main, "", "B031", "031", "H03");
            Fill(form, name, num, socialNo);
            // A plain save asks once, then closes the form.
            Assert.Equal(new[] { "저장하시겠습니까?" }, Ui.Answer(form, "btnReg", DialogResult.Yes));
            Assert.True(form.IsDisposed);
            // The generated id is read back from the server by resident number.
            return IdOf(socialNo);
        }

        [Fact]
        public void OpenShowsTheDriverItsPanelsAndHistories()
        {
            DriverMain main = Ui.SignIn("admin");
            main.InitMng();
            DriverInfo form = Open(main, "D0031", "B031", "031", "H03");

            Assert.Equal("정보기", Ui.Text(form, "driverName"));
            Assert.Equal("우수", Ui.Text(form, "driverGrade"));
            Assert.Equal("1종대형", Ui.Text(form, "licenseType"));
            // The cash text combines the balance with two amounts in parentheses.
            Assert.Equal("47,000원(50,000원/3,000원)", Ui.Text(form, "cashInfo"));
            Assert.True(Ui.Field<CheckBox>(form, "serviceQ").Checked);
            DriverInfoInsuranceP p = Ui.Field<DriverInfoInsuranceP>(form, "uDriverInfoInsuranceP");
            Assert.Equal("P-3101", p.insuranceNum.Text);
            Assert.Equal("현대해상", p.insurance.Text);
            Assert.Equal("Q-3101", Ui.Text(Ui.Field(form, "uDriverInfoInsuranceQ"), "insuranceNum"));
            Assert.Equal("다마스", Ui.Text(Ui.Field(form, "uDriverInfoInsuranceQ"), "driverCarType"));

            // 캐쉬, 패널티, 미납캐쉬 탭: the last two search when their tab is first shown.
            TabControl tabs = Ui.Field<TabControl>(form, "tab5");
            // Each tuple gives a history control, its expected row count and a text that must
            // appear in column 4 or 5 of the first row.
            foreach (var history in new[] { ("uDriverCash", 2, "보험료차감"), ("uDriverPenalty", 1, "배차취소"), ("uDriverOutCash", 1, "3,000") })
            {
                DriverCash control = Ui.Field<DriverCash>(form, history.Item1);
                // Selecting each tab shows its control, and the last two start their searches when
                // first shown.
                tabs.SelectedTab = (TabPage)control.Parent;
                ListView list = Ui.Field<ListView>(control, "list");
                Ui.WaitFor(() => list.Items.Count == history.Item2);
                // Columns 4 and 5 are joined so the expected text may sit in either one.
                Assert.Contains(history.Item3, list.Items[0].SubItems[4].Text + list.Items[0].SubItems[5].Text);
            }
            main.initClose();
            // initClose also disposes the DriverInfo that DriverMain opened.
            Assert.True(form.IsDisposed);

            // A driver no longer found opens with its fields empty.
            Assert.Equal("", Ui.Text(Open(main, "D9999", "B031", "031", "H03"), "driverName"));
            main.initClose();
        }

        [Fact]
        public void SaveAndNextRegistersTwoDriversInTheChosenBranch()
        {
            DriverMain main = Ui.SignIn("admin");
            main.InitMng();
            // No branch handed in: the form keeps the user's (B011) and the user picks one of area 031.
            DriverInfo form = Open(main, "", "", "031", "H03");
            // The branch is picked after opening, since no branch was handed in.
            Ui.Pick(form, "branchId", "B031");

            Fill(form, "계속일", "5001", "8202021234563");
            // Shuttle use is turned on for the first driver only.
            Ui.Field<CheckBox>(Ui.Field<DriverInfoAlloc>(form, "uDriverInfoAlloc"), "chkShuttleYN").Checked = true;
            // btnRegs saves and keeps the form open, clearing it for the next driver; the id field
            // returns to its placeholder.
            Assert.Equal(new[] { "저장하시겠습니까?" }, Ui.Answer(form, "btnRegs", DialogResult.Yes));
            Assert.False(form.IsDisposed);
            Assert.Equal("", Ui.Text(form, "driverName"));
            Assert.Equal("등록시자동생성", Ui.Text(form, "driverId"));

            Fill(form, "계속이", "5002", "8303031234560");
            // The second driver is saved with btnReg, which closes the form.
            Assert.Equal(new[] { "저장하시겠습니까?" }, Ui.Answer(form, "btnReg", DialogResult.Yes));

            foreach (string socialNo in new[] { "8202021234563", "8303031234560" })
            {
                // Each driver is reopened by the id the server gave it. The loop leaves form on
                // the second driver, which 717 and 719 check.
                form = Open(main, IdOf(socialNo), "B031", "031", "H03");
                Assert.Equal("수원지사", Ui.Text(form, "branchName"));
                Assert.Equal("1종보통", Ui.Text(form, "licenseType"));
            }
            Assert.Equal("계속이", Ui.Text(form, "driverName"));
            // The first driver's shuttle period is not carried over to the next one.
            Assert.Equal("미사용기간", Ui.Text(Ui.Field<DriverInfoAlloc>(form, "uDriverInfoAlloc"), "kshuttleInfo"));
            main.initClose();
        }

        [Fact]
        public void UpdateSavesTheChangesAndDeleteMarksTheDriverDeleted()
        {
            DriverMain main = Ui.SignIn("admin");
            main.InitMng();
            string id = Register(main, "수정전", "5003", "8404041234566");

            DriverInfo form = Open(main, id, "B031", "031", "H03");
            Ui.Set(form, "driverName", "수정후");
            // The memo holds a comma and the address a '|'. Reopened, the comma is gone and the
            // '|' is shown as a space.
            Ui.Set(form, "memo", "야간,주간");
            Ui.Set(form, "bizAddr", "역삼로 1|2층");
            Ui.Field<CheckBox>(Ui.Field<DriverInfoAlloc>(form, "uDriverInfoAlloc"), "chkShuttleYN").Checked = true;
            Assert.Equal(new[] { "저장하시겠습니까?" }, Ui.Answer(form, "btnReg", DialogResult.Yes));

            form = Open(main, id, "B031", "031", "H03");
            Assert.Equal("수정후", Ui.Text(form, "driverName"));
            Assert.Equal("야간주간", Ui.Text(form, "memo"));
            Assert.Equal("역삼로 1 2층", Ui.Text(form, "bizAddr"));
            string today = DateTime.Today.ToString("yyyy-MM-dd");
            // Turning shuttle on while updating gives a period from today to today.
            Assert.Equal(today + "~" + today, Ui.Text(Ui.Field<DriverInfoAlloc>(form, "uDriverInfoAlloc"), "kshuttleInfo"));
            // Deleting asks two questions, both answered Yes, then closes the form.
            Assert.Equal(new[] { "기사님을 삭제하시겠습니까?", "저장하시겠습니까?" }, Ui.Answer(form, "btnDel", DialogResult.Yes));
            Assert.True(form.IsDisposed);

            form = Open(main, id, "B031", "031", "H03");
            // The driver is still found after deletion, with the deleted state and the insurance
            // status set to match.
            Assert.Equal("삭제", Ui.Text(form, "driverState"));
            Assert.Equal("기사삭제", Ui.Field<DriverInfoInsuranceP>(form, "uDriverInfoInsuranceP").simgIncStatus.Text);
            main.initClose();

            // The lists show only drivers in use.
            DriverDataBase list = Ui.Tab<DriverDataBase>(Ui.SignIn("admin"), 0);
            Ui.Pick(list, "searchArea", "031");
            Ui.Set(list, "searchWord", id);
            Ui.Run(list, "btnSearch");
            Assert.Empty(Ui.Field<ListView>(list, "listDriver").Items);
            // Only the list's window is disposed, since no DriverMain is kept here.
            list.FindForm().Dispose();
        }

        [Fact]
        public void SaveKeepsTheLicenceStateACheckStored()
        {
            DriverMain main = Ui.SignIn("admin");
            main.InitMng();
            // The licence check runs on one opening, and a second opening then saves an unrelated
            // change.
            Ui.Answer(Open(main, "D0031", "B031", "031", "H03"), "btnLicense");
            DriverInfo form = Open(main, "D0031", "B031", "031", "H03");
            Ui.Set(form, "memo", "주간 선호");
            // The saved change must not overwrite the code the check stored.
            Assert.Equal(new[] { "저장하시겠습니까?" }, Ui.Answer(form, "btnReg", DialogResult.Yes));

            // D0031's licence is unknown to the authority (27903).
            Assert.Equal("27903", new CS_Driver_Biz().Driver_NTx_DataSet("sp_drv_getDriver", "INT_031", "driverId,string,D0031|", 82, "B011", "admin")
                .Tables[0].Rows[0]["licenseStatusCode"]);
            main.initClose();
        }

        [Fact]
        public void PickingABranchShowsItsServices()
        {
            DriverMain main = Ui.SignIn("admin");
            main.InitMng();
            // 강남2지사 has one service (the row is hidden), 강남1지사 three.
            DriverInfo form = Open(main, "", "B012");
            Assert.False(Ui.Field<Panel>(form, "serviceLists").Visible);
            Ui.Pick(form, "branchId", "B011");
            Assert.True(Ui.Field<CheckBox>(form, "serviceQ").Visible);
            Assert.True(Ui.Field<CheckBox>(form, "serviceG").Visible);
            main.initClose();
        }

        [Fact]
        public void CopyPutsTheMonthlyDesignatedInsuranceIntoTheConsignmentFields()
        {
            DriverMain main = Ui.SignIn("admin");
            main.InitMng();
            // A new driver with the default branch B011, where the copy is accepted.
            DriverInfo form = Open(main, "");
            DriverInfoInsuranceP p = Ui.Field<DriverInfoInsuranceP>(form, "uDriverInfoInsuranceP");
            p.insurance.SelectedValue = "10620";
            p.insuranceNum.Text = "P-7777";
            p.insuranceEndDate.Text = "2027-03-31";
            // The consignment choice starts unchecked, so 803 shows the copy set it.
            Assert.False(p.SimgConIncN.Checked);

            // The copy shows no message and fills the consignment fields from the designated ones.
            Assert.Empty(Ui.Answer(form, "syncButton", DialogResult.Yes));
            Assert.True(p.SimgConIncN.Checked);
            Assert.Equal("현대해상", p.conInsurance.Text);
            Assert.Equal("P-7777", p.conInsuranceNum.Text);
            Assert.Equal("2027-03-31", p.conInsuranceEndDate.Text);
            main.initClose();
        }

        // Refusals and locks: a save or copy refused with the form kept open and nothing written, an insurer that cannot be changed.

        [Fact]
        public void SavesAreRefusedWithTheirMessage()
        {
            DriverMain main = Ui.SignIn("admin");
            main.InitMng();
            DriverInfo form = Open(main, "", "B031", "031", "H03");
            // An empty name is refused before any confirmation, and the form stays open.
            Assert.Equal(new[] { "기사명를 입력하십시오" }, Ui.Answer(form, "btnReg", DialogResult.Yes));
            Assert.False(form.IsDisposed);

            // 사번 already used in the branch: the server refuses, the form stays.
            Fill(form, "중복사번", "3101", "8606062234561");
            // The confirmation comes first; the server then refuses a number already used in the
            // branch.
            Assert.Equal(new[] { "저장하시겠습니까?", "지사에 같은 사번의 기사가 있습니다" }, Ui.Answer(form, "btnReg", DialogResult.Yes));
            Assert.False(form.IsDisposed);

            // A record changed since it was opened is not overwritten.
            DriverInfo first = Open(main, "D0031", "B031", "031", "H03");
            // A second form for D0031 is built directly with the same area, branch and id, so both
            // forms were opened from the same record.
            DriverInfo second = new DriverInfo();
            second.SaveDriverData(main.mUserInfo, null, null);
            second.mArea = "031"; second.mCity = "03101"; second.mBranchId = "B031"; second.mDriverId = "D0031";
            second.Show();
            Assert.Equal(new[] { "저장하시겠습니까?" }, Ui.Answer(first, "btnReg", DialogResult.Yes));
            // After the first form saves, the second form's save is refused with the "changed
            // elsewhere" message.
            Assert.Equal(new[] { "저장하시겠습니까?", "다른 곳에서 기사정보가 변경되었습니다. 다시 조회하십시오" }, Ui.Answer(second, "btnReg", DialogResult.Yes));
            second.Dispose();
            main.initClose();
        }

        [Fact]
        public void PerCaseInsuranceOpensWithItsInsurerLocked()
        {
            DriverMain main = Ui.SignIn("admin");
            main.InitMng();
            // D0032 is seeded with per-case insurance, so the insurer combo opens disabled.
            DriverInfoInsuranceP p = Ui.Field<DriverInfoInsuranceP>(Open(main, "D0032", "B031", "031", "H03"), "uDriverInfoInsuranceP");
            Assert.True(p.SimgIncY.Checked);
            Assert.Equal("통과", p.simgIncStatus.Text);
            Assert.Equal("삼성화재", p.insurance.Text);
            Assert.False(p.insurance.Enabled);
            main.initClose();
        }

        [Fact]
        public void CopyIsRefusedWhereTheBranchHasNoConsignment()
        {
            DriverMain main = Ui.SignIn("admin");
            main.InitMng();
            DriverInfo form = Open(main, "", "B031", "031", "H03");
            // B031 has no consignment, so the copy is refused and the consignment number stays
            // empty.
            Ui.Field<DriverInfoInsuranceP>(form, "uDriverInfoInsuranceP").insuranceNum.Text = "P-7777";
            Assert.Equal(new[] { "탁송 사용지사가 아닙니다" }, Ui.Answer(form, "syncButton", DialogResult.Yes));
            Assert.Equal("", Ui.Field<DriverInfoInsuranceP>(form, "uDriverInfoInsuranceP").conInsuranceNum.Text);
            main.initClose();
        }
    }
}
