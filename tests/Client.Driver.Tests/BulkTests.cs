using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Client.Driver;
using Xunit;

namespace Client.Driver.Tests
{
    /// <summary>The bulk and settings dialogs, set up as their lists open them, against the stub server.</summary>
    public class BulkTests
    {
        static readonly string Dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "bulk-" + Guid.NewGuid().ToString("N"))).FullName;

        /// <summary>The drivers as the lists hand them to the bulk dialogs (driverId first).</summary>
        static DataTable Drivers(params string[] ids)
        {
            var table = new DataTable();
            table.Columns.Add("driverId");
            foreach (string id in ids) table.Rows.Add(id);
            return table;
        }

        /// <summary>The drivers with the eight columns the per-case insurance dialogs read by position.</summary>
        static DataTable Insured(params string[] ids)
        {
            var table = new DataTable();
            foreach (string c in new[] { "driverId", "지사명", "사번", "기사명", "주민번호", "면허번호", "핸드폰", "단말번호" }) table.Columns.Add(c);
            foreach (DataRow d in ids.Select(Driver))
                table.Rows.Add(d["driverId"], d["branchName"], d["driverNum"], d["driverName"], d["socialNo1"] + "-" + d["socialNo2"],
                    d["licenseNum"].ToString().Replace("-", ""), d["handPhone"], d["pcsNum"]);
            return table;
        }

        /// <summary>The driver as DriverInfo loads it.</summary>
        static DataRow Driver(string driverId) => Row("sp_drv_getDriver", driverId);

        static DataRow Alloc(string driverId) => Row("sp_drv_getDriverAlloc", driverId);

        static DataRow Row(string proc, string driverId)
            => new CS_Driver_Biz().Driver_NTx_DataSet(proc, "", "driverId,string," + driverId + "|", 82, "B011", "admin").Tables[0].Rows[0];

        [Fact]
        public void AccountSampleFileIsSavedAsReadableXls()
        {
            DriverMain main = Ui.SignIn("admin");
            var form = new DriverAccount { mArea = "02" };
            form.SaveDriverData(main.mUserInfo, null);
            form.Show();
            string file = Path.Combine(Dir, "sample_account.xls");

            Assert.Equal(new[] { "저장되었습니다." }, Ui.FileAs(form, "saveFile", file, "btnExcel"));
            var rows = Ui.ReadXls(file);
            Assert.Equal(new[] { "소속지사아이디", "사번", "계좌번호", "이체금액", "메모" }, rows[0]);
            Assert.Equal(new[] { "B00000", "12345", "0123456789", "600", "테스트" }, rows[1]);
            form.Close();
        }

        /// <summary>Reading the file needs an Excel OLE DB provider (none under Mono): the run ends and the
        /// dialog takes the next pick, refusing a file that is not Excel.</summary>
        [Fact]
        public void AccountImportEndsItsRunAndRefusesAFileThatIsNotExcel()
        {
            DriverMain main = Ui.SignIn("admin");
            var form = new DriverAccount { mArea = "02" };
            form.SaveDriverData(main.mUserInfo, null);
            form.Show();
            string file = Path.Combine(Dir, "account.xls"), txt = Path.Combine(Dir, "account.txt");
            Ui.FileAs(form, "saveFile", file, "btnExcel");
            File.WriteAllText(txt, "1001");

            Ui.FileAs(form, "openFile", file, "btnReg");
            Assert.Equal(new[] { "등록가능한 파일형식이 아닙니다.\n텍스트,엑셀파일을 등록해주십시오" }, Ui.FileAs(form, "openFile", txt, "btnReg"));
            form.Close();
        }

        /// <summary>The rows DriverAccount's worker sends as it builds them (account without '-'): one without an account
        /// is refused, one whose driver typed the account with dashes is booked.</summary>
        [Fact]
        public void AccountTransferGoesOnlyToTheDriversOwnAccount()
        {
            long cash = Convert.ToInt64(Alloc("D0032")["driverCash"]);
            DataTable fail = new CS_Driver_Biz().Driver_Tx_DataSet("sp_drv_updateDriverAccountBulk", "INT_02",
                "cnt,string,2|data,string,B031^3101^^5000^이체^@B031^3102^11032310200^5000^이체^@|userId,string,admin|", 89, "B011", "admin").Tables[0];

            Assert.Equal(new[] { "3101", "계좌정보오류" }, new[] { fail.Rows.Cast<DataRow>().Single()[1], fail.Rows[0][5] });
            Assert.Equal(cash - 5000, Convert.ToInt64(Alloc("D0032")["driverCash"]));
        }

        [Fact]
        public void CashBulkTopsUpAndDeductsAndTheShortDriverIsInTheFailFile()
        {
            DriverMain main = Ui.SignIn("admin");
            long cash1 = Convert.ToInt64(Alloc("D0001")["driverCash"]), cash3 = Convert.ToInt64(Alloc("D0003")["driverCash"]);
            var form = new DriverCashBulk { mArea = "02", mHeadId = "H01", mBranchId = "B011", mDataTable = Drivers("D0001", "D0003") };
            form.SaveDriverData(main.mUserInfo, null, null, null);
            form.Show();

            Ui.Pick(form, "payType", "12701");
            Ui.Pick(form, "payWhy", "12903");
            Ui.Set(form, "payCash", "1000000");
            Assert.Equal(new[] { "캐쉬충전이 완료되었습니다" }, Ui.Run(form, "btnReg"));
            Assert.Equal(cash1 + 1000000, Convert.ToInt64(Alloc("D0001")["driverCash"]));

            form.mDataTable = Drivers("D0001", "D0002", "D0003");
            Ui.Pick(form, "payType", "12702");
            Ui.Pick(form, "payWhy", "13009");
            Ui.Set(form, "payCash", "1000000");
            Assert.Empty(Ui.Run(form, "btnReg"));
            Assert.Equal(cash1, Convert.ToInt64(Alloc("D0001")["driverCash"]));
            Assert.Equal(cash3, Convert.ToInt64(Alloc("D0003")["driverCash"]));

            string file = Path.Combine(Dir, "fail_cash.xls");
            Assert.Equal(new[] { "실패파일을 저장 할 수 없습니다." }, Ui.FileAs(form, "saveFile", Path.Combine(Dir, "missing", "fail_cash.xls"), "btnFail"));
            Assert.Equal(new[] { "실패파일을 저장하였습니다." }, Ui.FileAs(form, "saveFile", file, "btnFail"));
            var rows = Ui.ReadXls(file);
            Assert.Equal(2, rows.Count);
            Assert.Equal(new[] { "이운전", "1002", "캐쉬부족" }, new[] { rows[1][1], rows[1][2], rows[1][4] });

            Assert.Single(Ui.Offline(() => Ui.Run(form, "btnReg")));
            form.Close();
        }

        /// <summary>A reason or type change that unticks 잔액전체이동 also frees the amount again.</summary>
        [Fact]
        public void CashBulkAmountIsFreedWhenFullBalanceMoveIsUnticked()
        {
            DriverMain main = Ui.SignIn("admin");
            var form = new DriverCashBulk { mArea = "02", mHeadId = "H01", mBranchId = "B011", mDataTable = Drivers("D0001") };
            form.SaveDriverData(main.mUserInfo, null, null, null);
            form.Show();
            CheckBox all = Ui.Field<CheckBox>(form, "chkAll");
            TextBox cash = Ui.Field<TextBox>(form, "payCash");
            Ui.Pick(form, "payType", "12702");

            foreach (var change in new[] { ("payWhy", "13028"), ("payType", "12701") })
            {
                Ui.Raise(all, "OnClick");
                Assert.False(cash.Enabled);
                Ui.Pick(form, change.Item1, change.Item2);
                Assert.False(all.Checked);
                Assert.True(cash.Enabled, change.Item1);
            }
            form.Close();
        }

        [Fact]
        public void ChangeBulkSetsTheStatusAndTheTerminatedDriverIsInTheFailFile()
        {
            DriverMain main = Ui.SignIn("admin");
            var form = new DriverChangeBulk { mArea = "02", mCity = "0201", mDriverOpenType = "11403", mDataTable = Drivers("D0003", "D0004") };
            form.SaveDriverData(main.mUserInfo, null, null);
            form.Show();

            Ui.Pick(form, "changeType", "11401");
            Ui.Set(form, "memo", "복귀");
            Assert.Empty(Ui.Run(form, "btnReg"));
            Assert.Equal("정상", Alloc("D0003")["driverOpenType"]);

            string file = Path.Combine(Dir, "fail_driver.xls");
            Assert.Equal(new[] { "저장 실패하였습니다." }, Ui.FileAs(form, "saveFile", Path.Combine(Dir, "missing", "fail_driver.xls"), "btnFail"));
            Assert.Equal(new[] { "저장되었습니다." }, Ui.FileAs(form, "saveFile", file, "btnFail"));
            Assert.Contains(Ui.ReadXls(file), r => r.Take(4).SequenceEqual(new[] { "마포지사", "최탁송", "2001", "해지" }));

            Assert.Single(Ui.Offline(() => Ui.Run(form, "btnReg")));
            form.Close();
        }

        [Fact]
        public void AllocStateSavesTheDispatchSettings()
        {
            DriverMain main = Ui.SignIn("admin");
            var list = Ui.Tab<DriverData3>(main);
            var form = new DriverInfoAllocState { mArea = "02", mDriverId = "D0001" };
            form.SaveDriverData(main.mUserInfo, list);
            form.Show();
            Assert.Equal("김기사", Ui.Text(form, "driverName"));

            Ui.Set(form, "maxAlloc", "3");
            Ui.Set(form, "homeRadius", "500");
            Assert.Empty(Ui.Answer(form, "btnReg"));
            Assert.True(form.IsDisposed);
            Assert.Equal("3", Alloc("D0001")["maxAlloc"].ToString());
            Assert.Equal("500", Alloc("D0001")["homeRadius"].ToString());
            list.FindForm().Close();
        }

        [Fact]
        public void BadRegFindsADriverAndRegistersIt()
        {
            DriverMain main = Ui.SignIn("admin");
            var list = Ui.Tab<DriverData11>(main);
            var form = new DriverBadReg();
            form.SaveDriverData(main.mUserInfo, list);
            form.Show();
            Ui.Pick(form, "searchType", "3");
            Ui.Set(form, "searchValue", "이운전");
            Ui.Run(form, "btnSearch");
            ListView rows = Ui.Field<ListView>(form, "listDriver");
            Assert.Equal("D0002", rows.Items.Cast<ListViewItem>().Single().Text);

            // Enter in the search box while the next search is still running leaves that search to finish.
            Ui.Click(form, "btnSearch");
            System.Threading.SpinWait.SpinUntil(() => Ui.Field<List<ListViewItem>>(form, "mListDriver").Count > 0, 20000);
            Ui.Raise(Ui.Field<Control>(form, "searchValue"), "OnKeyPress", new KeyPressEventArgs('\r'));
            Ui.WaitFor(() => Ui.Field<Button>(form, "btnSearch").Enabled);
            Assert.Equal("D0002", rows.Items.Cast<ListViewItem>().Single().Text);

            rows.Items[0].Selected = true;
            Ui.Set(form, "memo", "운행 중 민원 다수");
            Assert.Empty(Ui.Answer(form, "btnConfirm"));
            Assert.True(form.IsDisposed);
            DataTable his = new CS_Driver_Biz().Driver_NTx_DataSet("sp_drv_selectDriverHis", "", "mode,string,WARNJA|driverId,string,D0002|usrBranchId,string,B011|",
                129, "B011", "admin").Tables[0];
            Assert.Contains(his.Rows.Cast<DataRow>(), r => r["warningReason"].ToString() == "불량기사" && r["memo"].ToString() == "운행 중 민원 다수");
            list.FindForm().Close();
        }

        [Fact]
        public void IncSetsMonthlyInsuranceOnEveryDriver()
        {
            DriverMain main = Ui.SignIn("admin");
            var form = new DriverInc { mArea = "02", mDataTable = Drivers("D0002", "D0003") };
            form.SaveDriverData1(main.mUserInfo, null);
            form.Show();
            DriverIncP incP = Ui.Field<DriverIncP>(form, "uDriverIncP");
            Ui.Set(incP, "insuranceNum", "P-2025-77");
            // Per-case cover and back: monthly cover sends its dates again.
            incP.insuranceTypeB.PerformClick();
            incP.insuranceTypeA.PerformClick();

            Assert.Equal(new[] { "일괄보험 적용 되었습니다" }, Ui.Answer(form, "btnConfirm"));
            Assert.True(form.IsDisposed);
            foreach (string id in new[] { "D0002", "D0003" })
            {
                Assert.Equal("P-2025-77", Driver(id)["insuranceNumP"]);
                Assert.Equal(DateTime.Today.ToString("yyyy-MM-dd"), Driver(id)["insuranceStartDateP"]);
            }
        }

        [Fact]
        public void IncPerTripRunThatFailsIsShownAndTheDialogStays()
        {
            DriverMain main = Ui.SignIn("admin");
            var form = new DriverInc { mArea = "02", mSimgIncYN = "Y", mDataTable = Insured("D0001") };
            form.SaveDriverData1(main.mUserInfo, null);
            form.Show();
            Ui.Field<DriverIncP>(form, "uDriverIncP").insuranceTypeB.PerformClick();

            // The server cannot be reached while the worker checks the licence.
            List<string> texts = Ui.Offline(() => Ui.Run(form, "btnConfirm", DialogResult.Yes));
            Assert.Equal(2, texts.Count);
            Assert.NotEqual("일괄보험 적용 되었습니다", texts[1]);
            Assert.False(form.IsDisposed);
            form.Close();
        }

        [Fact]
        public void SimgIncEnrolsTheValidDriversAndTheOtherIsInTheFailFile()
        {
            DriverMain main = Ui.SignIn("admin");
            var form = new DriverSimgInc { mArea = "02", mSimgIncYN = "Y", mDataTable = Insured("D0001", "D0002", "D0003") };
            form.SaveDriverData(main.mUserInfo, null);
            form.Show();
            Ui.Pick(form.Controls.OfType<DriverSimgIncP>().Single(), "insurance", "10620");

            Assert.Equal(new[] { "적용하시겠습니까?" }, Ui.Run(form, "btnConfirm", DialogResult.Yes));
            foreach (string id in new[] { "D0001", "D0003" })
                Assert.Equal(new[] { "Y", "10620" }, new[] { Driver(id)["simgIncUseYN"], Driver(id)["insuranceP"] });
            Assert.NotEqual("10620", Driver("D0002")["insuranceP"]);

            string file = Path.Combine(Dir, "fail_simginc.xls");
            Assert.Equal(new[] { "저장 실패하였습니다." }, Ui.FileAs(form, "saveFile", Path.Combine(Dir, "missing", "fail_simginc.xls"), "btnFail"));
            Assert.Equal(new[] { "저장되었습니다." }, Ui.FileAs(form, "saveFile", file, "btnFail"));
            var rows = Ui.ReadXls(file);
            Assert.Equal(2, rows.Count);
            Assert.Equal(new[] { "D0002", "이운전", " 단말번호가 없습니다" }, new[] { rows[1][0], rows[1][3], rows[1][4] });

            Assert.Equal(2, Ui.Offline(() => Ui.Run(form, "btnConfirm", DialogResult.Yes)).Count);
            form.Close();
        }


        /// <summary>What the dialogs refuse before they send anything, and DriverInc's per-trip insurer.</summary>
        [Fact]
        public void DialogsRefuseIncompleteInput()
        {
            DriverMain main = Ui.SignIn("admin");
            var change = new DriverChangeBulk { mArea = "02", mCity = "0201", mDriverOpenType = "11401", mDataTable = Drivers("D0001") };
            change.SaveDriverData(main.mUserInfo, null, null);
            change.Show();
            Ui.Pick(change, "changeType", "11404");
            Assert.Equal(new[] { "일시정지로 변경하실 경우 일시정지 사유를 선택해주세요" }, Ui.Answer(change, "btnReg"));
            change.Close();

            var bad = new DriverBadReg();
            bad.SaveDriverData(main.mUserInfo, null);
            bad.Show();
            Ui.Set(bad, "searchValue", "1001");
            Ui.Pick(bad, "searchType", "2");
            Ui.Run(bad, "btnSearch");
            Ui.Field<ListView>(bad, "listDriver").Items[0].Selected = true;
            Assert.Equal(new[] { "내용이 입력되지 않았습니다" }, Ui.Answer(bad, "btnConfirm"));
            bad.Close();

            var simg = new DriverSimgInc { mArea = "02", mDataTable = Drivers("D0001") };
            simg.SaveDriverData(main.mUserInfo, null);
            simg.Show();
            Assert.Equal(new[] { "보험회사를 선택해주세요" }, Ui.Answer(simg, "btnConfirm"));
            simg.Close();

            var inc = new DriverInc { mArea = "02", mDataTable = Drivers("D0001") };
            inc.SaveDriverData1(main.mUserInfo, null);
            inc.Show();
            DriverIncP incP = Ui.Field<DriverIncP>(inc, "uDriverIncP");
            Ui.Field<CheckBox>(incP, "insuranceStartYN").Checked = Ui.Field<CheckBox>(incP, "insuranceEndYN").Checked = false;
            Assert.Equal(new[] { "변경할 보험정보가 없습니다" }, Ui.Answer(inc, "btnConfirm"));
            incP.insuranceTypeB.PerformClick();
            Assert.Equal(new[] { "건별보험 적용하시겠습니까?" }, Ui.Answer(inc, "btnConfirm", DialogResult.No));
            Ui.Pick(incP, "insurance", "");
            Assert.Equal(new[] { "보험회사를 선택 해주세요" }, Ui.Answer(inc, "btnConfirm"));
            inc.Close();
        }
    }
}
