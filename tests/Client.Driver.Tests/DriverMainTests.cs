/*
 * Drives DriverMain the way its host does and reads its private controls by reflection through the
 * Ui helpers. It checks the tab captions, the branch combo binding and opening a driver's detail
 * form, then that initClose tears everything down.
 */
using System.Linq;
using System.Windows.Forms;
using Client.Driver;
using Xunit;

namespace Client.Driver.Tests
{
    public class DriverMainTests
    {
        [Fact]
        public void DriverMainBuildsItsTabsBindsTheRegionOpensTheHandedDriverAndCloses()
        {
            DriverMain main = Ui.SignIn("admin");
            DriverDataBase list = Ui.Tab<DriverDataBase>(main, 0);
            TabControl tabs = Ui.Field<TabControl>(main, "tabMain");
            Assert.Equal(new[] { "기사관리", "보험관리", "상태/배차관리", "기사조회", "배차제한", "캐쉬관리", "불량기사", "기사신청내역", "영업내역" },
                tabs.TabPages.Cast<TabPage>().Select(p => p.Text));

            // The shared branch is set before BindSearch so that the list tab's branch combo ends
            // up selecting it.
            main.mShareInfo.mBranchID = "B012";
            main.BindSearch();
            Assert.Equal("B012", Ui.Field<ComboBox>(list, "searchBranch").SelectedValue);

            // Ui.Answer returns the text of every message box shown, so an empty result means
            // opening the driver raised none.
            Assert.Empty(Ui.Answer(() => main.InitMngDriver("02", "H01", "B011", "D0001", "김기사", "1001")));
            DriverInfo info = Ui.Field<DriverInfo>(main, "mDriverInfo");
            Ui.WaitFor(() => info.Visible);
            Assert.Equal("김기사", Ui.Text(info, "driverName"));

            // initClose must dispose the detail form and clear every tab page; the host form that
            // Ui.Tab created is disposed separately.
            main.initClose();
            Assert.True(info.IsDisposed);
            Assert.Empty(tabs.TabPages);
            main.FindForm().Dispose();
        }

        [Fact]
        public void HostOpensTheDriverWithItsOwnBranchNameAndNumber()
        {
            DriverMain main = Ui.SignIn("admin");
            main.InitMng();
            Program.OpenDriver(main, "D0003");
            DriverInfo info = Ui.Field<DriverInfo>(main, "mDriverInfo");

            // The caption and branch come from D0003's own record, while the session signed in as
            // admin.
            Assert.Equal("기사기본정보->기사명:박대리,사번:1003(D0003)", info.Text);
            Assert.Equal("강남2지사", Ui.Text(info, "branchName"));
            Assert.Equal("N", Ui.Field(info, "mConSignYN"));
            Assert.False(Ui.Field<Control>(info, "serviceLists").Visible);
            main.initClose();
        }
    }
}
