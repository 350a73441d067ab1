using System;
using System.Collections.Generic;
using System.Reflection;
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
        static T Field<T>(object o, string name, Type type = null)
            => (T)(type ?? o.GetType()).GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(o);

        static DriverInfo Open(DriverMain main, string driverId, string branchId = "B011", string area = "02", string headId = "H01")
        {
            Assert.Empty(Ui.Answer(() => main.InitMngDriver(area, headId, branchId, driverId, "", "")));
            DriverInfo form = Field<DriverInfo>(main, "mDriverInfo");
            Ui.WaitFor(() => form.Visible);
            return form;
        }

        static List<string> Click(DriverInfo form, string button)
            => Ui.Answer(() => Field<Button>(form, button).PerformClick(), DialogResult.Yes);

        static void Fill(DriverInfo form, string name, string num, string socialNo)
        {
            Field<TextBox>(form, "driverName").Text = name;
            Field<TextBox>(form, "driverNum").Text = num;
            Field<TextBox>(form, "socialNo1").Text = socialNo.Substring(0, 6);
            Field<TextBox>(form, "socialNo2").Text = socialNo.Substring(6);
            Field<TextBox>(form, "pcsNum").Text = "010-5555-0000";
            Field<TextBox>(form, "handPhone").Text = "01055550001";
            Field<ComboBox>(form, "driverPart").SelectedValue = "1";
            Field<ComboBox>(form, "licenseType").SelectedValue = "2";
        }

        /// <summary>The id of the driver last registered with this resident number.</summary>
        static string IdOf(string socialNo)
            => new CS_Driver_Biz().Driver_Tx_DataSet("sp_drv_chkDriverWarning", "INT_02", "socialNum,string," + socialNo + "|", 82, "B011", "admin")
                .Tables[0].Rows[0]["badguy"].ToString();

        static string Register(DriverMain main, string name, string num, string socialNo)
        {
            DriverInfo form = Open(main, "", "B031", "031", "H03");
            Fill(form, name, num, socialNo);
            Assert.Equal(new[] { "저장하시겠습니까?" }, Click(form, "btnReg"));
            Assert.True(form.IsDisposed);
            return IdOf(socialNo);
        }

        [Fact]
        public void OpenShowsTheDriverItsPanelsAndHistories()
        {
            DriverMain main = Ui.SignIn("admin");
            main.InitMng();
            DriverInfo form = Open(main, "D0031", "B031", "031", "H03");

            Assert.Equal("정보기", Field<TextBox>(form, "driverName").Text);
            Assert.Equal("우수", Field<ComboBox>(form, "driverGrade").Text);
            Assert.Equal("1종대형", Field<ComboBox>(form, "licenseType").Text);
            Assert.Equal("47,000원(50,000원/3,000원)", Field<Label>(form, "cashInfo").Text);
            Assert.True(Field<CheckBox>(form, "serviceQ").Checked);
            DriverInfoInsuranceP p = Field<DriverInfoInsuranceP>(form, "uDriverInfoInsuranceP");
            Assert.Equal("P-3101", p.insuranceNum.Text);
            Assert.Equal("현대해상", p.insurance.Text);
            Assert.Equal("Q-3101", Field<TextBox>(Field<object>(form, "uDriverInfoInsuranceQ"), "insuranceNum").Text);
            Assert.Equal("다마스", Field<ComboBox>(Field<object>(form, "uDriverInfoInsuranceQ"), "driverCarType").Text);

            // 캐쉬, 패널티, 미납캐쉬 탭: the last two search when their tab is first shown.
            TabControl tabs = Field<TabControl>(form, "tab5");
            foreach (var history in new[] { ("uDriverCash", 2, "보험료차감"), ("uDriverPenalty", 1, "배차취소"), ("uDriverOutCash", 1, "3,000") })
            {
                DriverCash control = Field<DriverCash>(form, history.Item1);
                tabs.SelectedTab = (TabPage)control.Parent;
                ListView list = Field<ListView>(control, "list", typeof(DriverCash));
                Ui.WaitFor(() => list.Items.Count == history.Item2);
                Assert.Contains(history.Item3, list.Items[0].SubItems[4].Text + list.Items[0].SubItems[5].Text);
            }
            main.initClose();
            Assert.True(form.IsDisposed);
        }

        [Fact]
        public void SaveAndNextRegistersTwoDriversInTheChosenBranch()
        {
            DriverMain main = Ui.SignIn("admin");
            main.InitMng();
            // No branch handed in: the form keeps the user's (B011) and the user picks one of area 031.
            DriverInfo form = Open(main, "", "", "031", "H03");
            ComboBox branch = Field<ComboBox>(form, "branchId");
            branch.SelectedValue = "B031";
            typeof(DriverInfo).GetMethod("branchId_SelectionChangeCommitted", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { branch, EventArgs.Empty });

            Fill(form, "계속일", "5001", "8202021234563");
            Assert.Equal(new[] { "저장하시겠습니까?" }, Click(form, "btnRegs"));
            Assert.False(form.IsDisposed);
            Assert.Equal("", Field<TextBox>(form, "driverName").Text);
            Assert.Equal("등록시자동생성", Field<TextBox>(form, "driverId").Text);

            Fill(form, "계속이", "5002", "8303031234560");
            Assert.Equal(new[] { "저장하시겠습니까?" }, Click(form, "btnReg"));

            foreach (string socialNo in new[] { "8202021234563", "8303031234560" })
            {
                form = Open(main, IdOf(socialNo), "B031", "031", "H03");
                Assert.Equal("수원지사", Field<Label>(form, "branchName").Text);
                Assert.Equal("1종보통", Field<ComboBox>(form, "licenseType").Text);
            }
            Assert.Equal("계속이", Field<TextBox>(form, "driverName").Text);
            main.initClose();
        }

        [Fact]
        public void UpdateSavesTheChangesAndDeleteMarksTheDriverDeleted()
        {
            DriverMain main = Ui.SignIn("admin");
            main.InitMng();
            string id = Register(main, "수정전", "5003", "8404041234566");

            DriverInfo form = Open(main, id, "B031", "031", "H03");
            Field<TextBox>(form, "driverName").Text = "수정후";
            Field<TextBox>(form, "memo").Text = "야간,주간";
            Field<CheckBox>(Field<DriverInfoAlloc>(form, "uDriverInfoAlloc"), "chkShuttleYN").Checked = true;
            Assert.Equal(new[] { "저장하시겠습니까?" }, Click(form, "btnReg"));

            form = Open(main, id, "B031", "031", "H03");
            Assert.Equal("수정후", Field<TextBox>(form, "driverName").Text);
            Assert.Equal("야간주간", Field<TextBox>(form, "memo").Text);
            string today = DateTime.Today.ToString("yyyy-MM-dd");
            Assert.Equal(today + "~" + today, Field<Label>(Field<DriverInfoAlloc>(form, "uDriverInfoAlloc"), "kshuttleInfo").Text);
            Assert.Equal(new[] { "기사님을 삭제하시겠습니까?", "저장하시겠습니까?" }, Click(form, "btnDel"));
            Assert.True(form.IsDisposed);

            form = Open(main, id, "B031", "031", "H03");
            Assert.Equal("삭제", Field<Label>(form, "driverState").Text);
            Assert.Equal("기사삭제", Field<DriverInfoInsuranceP>(form, "uDriverInfoInsuranceP").simgIncStatus.Text);
            main.initClose();
        }

        [Fact]
        public void CopyPutsTheMonthlyDesignatedInsuranceIntoTheConsignmentFields()
        {
            DriverMain main = Ui.SignIn("admin");
            main.InitMng();
            DriverInfo form = Open(main, "");
            DriverInfoInsuranceP p = Field<DriverInfoInsuranceP>(form, "uDriverInfoInsuranceP");
            p.insurance.SelectedValue = "10620";
            p.insuranceNum.Text = "P-7777";
            p.insuranceEndDate.Text = "2027-03-31";
            Assert.False(p.SimgConIncN.Checked);

            Assert.Empty(Click(form, "syncButton"));
            Assert.True(p.SimgConIncN.Checked);
            Assert.Equal("현대해상", p.conInsurance.Text);
            Assert.Equal("P-7777", p.conInsuranceNum.Text);
            Assert.Equal("2027-03-31", p.conInsuranceEndDate.Text);
            main.initClose();
        }

        // Rules the jobs rest on: a save or copy refused, with the form kept open and nothing written.

        [Fact]
        public void SavesAreRefusedWithTheirMessage()
        {
            DriverMain main = Ui.SignIn("admin");
            main.InitMng();
            DriverInfo form = Open(main, "", "B031", "031", "H03");
            Assert.Equal(new[] { "기사명를 입력하십시오" }, Click(form, "btnReg"));
            Assert.False(form.IsDisposed);

            // 사번 already used in the branch: the server refuses, the form stays.
            Fill(form, "중복사번", "3101", "8606062234561");
            Assert.Equal(new[] { "저장하시겠습니까?", "지사에 같은 사번의 기사가 있습니다" }, Click(form, "btnReg"));
            Assert.False(form.IsDisposed);

            // A record changed since it was opened is not overwritten.
            DriverInfo first = Open(main, "D0031", "B031", "031", "H03");
            DriverInfo second = new DriverInfo();
            second.SaveDriverData(main.mUserInfo, null, null);
            second.mArea = "031"; second.mCity = "03101"; second.mBranchId = "B031"; second.mDriverId = "D0031";
            second.Show();
            Assert.Equal(new[] { "저장하시겠습니까?" }, Click(first, "btnReg"));
            Assert.Equal(new[] { "저장하시겠습니까?", "다른 곳에서 기사정보가 변경되었습니다. 다시 조회하십시오" }, Click(second, "btnReg"));
            second.Dispose();
            main.initClose();
        }

        [Fact]
        public void PerCaseInsuranceOpensWithItsInsurerLocked()
        {
            DriverMain main = Ui.SignIn("admin");
            main.InitMng();
            DriverInfoInsuranceP p = Field<DriverInfoInsuranceP>(Open(main, "D0032", "B031", "031", "H03"), "uDriverInfoInsuranceP");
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
            Field<DriverInfoInsuranceP>(form, "uDriverInfoInsuranceP").insuranceNum.Text = "P-7777";
            Assert.Equal(new[] { "탁송 사용지사가 아닙니다" }, Click(form, "syncButton"));
            Assert.Equal("", Field<DriverInfoInsuranceP>(form, "uDriverInfoInsuranceP").conInsuranceNum.Text);
            main.initClose();
        }
    }
}
