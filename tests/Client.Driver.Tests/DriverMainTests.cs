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
    }
}
