using System.Windows.Forms;
using Client.Driver;
using Xunit;

namespace Client.Driver.Tests
{
    public class DriverMainTests
    {
        [Fact]
        public void HostStartsDriverMainSignedInWithTheSeededUser()
        {
            DriverMain main = Ui.SignIn("admin");
            main.InitMng();
            main.BindSearch();

            Assert.Equal("관리자", main.mUserInfo.mUserName);
            Assert.Equal("B011", main.mUserInfo.mBranchID);
            Assert.Equal("강남1지사", main.mUserInfo.mBranchName);
            Assert.Equal("H01", main.mShareInfo.mHeadID);
            main.initClose();
        }

        [Fact]
        public void HostOpensTheDriverWithItsOwnBranchNameAndNumber()
        {
            DriverMain main = Ui.SignIn("admin");
            main.InitMng();
            Program.OpenDriver(main, "D0003");
            DriverInfo info = Ui.Field<DriverInfo>(main, "mDriverInfo");

            Assert.Equal("기사기본정보->기사명:박대리,사번:1003(D0003)", info.Text);
            Assert.Equal("강남2지사", Ui.Text(info, "branchName"));
            Assert.Equal("N", Ui.Field(info, "mConSignYN"));
            Assert.False(Ui.Field<Control>(info, "serviceLists").Visible);
            main.initClose();
        }
    }
}
