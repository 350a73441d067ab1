using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Client.Driver;
using NPOI.HSSF.UserModel;
using Xunit;

namespace Client.Driver.Tests
{
    /// <summary>The bulk and settings dialogs, set up as their lists open them, against the stub server.</summary>
    public class BulkTests
    {
        const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;
        static readonly string Dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "bulk-" + Guid.NewGuid().ToString("N"))).FullName;

        static T Get<T>(object o, string name) => (T)Field(o.GetType(), name).GetValue(o);
        static FieldInfo Field(Type t, string name) => t.GetField(name, Any) ?? Field(t.BaseType, name);
        static void Click(Form form, string button) => Get<Button>(form, button).PerformClick();
        static void Set(Control form, string box, string text) => Get<TextBox>(form, box).Text = text;

        /// <summary>Picks value in a combo as a user does (SelectionChangeCommitted follows).</summary>
        static void Pick(Control form, string combo, string value)
        {
            Get<ComboBox>(form, combo).SelectedValue = value;
            form.GetType().GetMethod(combo + "_SelectionChangeCommitted", Any)?.Invoke(form, new object[] { null, EventArgs.Empty });
        }

        /// <summary>Clicks button and waits until it is enabled again (the worker has ended); returns the messages shown.</summary>
        static List<string> Run(Form form, string button, DialogResult answer = DialogResult.OK)
            => Ui.Answer(() => { Click(form, button); Ui.WaitFor(() => form.IsDisposed || Get<Button>(form, button).Enabled); }, answer);

        /// <summary>Runs action, answering the file dialog held in field dialog of owner with file; returns the messages shown.</summary>
        static List<string> FileAs(object owner, string dialog, string file, Action action)
        {
            FileDialog dlg = Get<FileDialog>(owner, dialog);
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                Form box = Get<Form>(dlg, "form");
                if (box == null || !box.Visible) return;
                Get<ComboBox>(dlg, "fileNameComboBox").Text = file;
                Get<Button>(dlg, "openSaveButton").PerformClick();
            };
            timer.Start();
            try { return Ui.Answer(action); }
            finally { timer.Stop(); timer.Dispose(); }
        }

        static List<string[]> ReadXls(string file)
        {
            using (var fs = File.OpenRead(file))
            {
                var sheet = new HSSFWorkbook(fs).GetSheetAt(0);
                return Enumerable.Range(0, sheet.LastRowNum + 1).Select(r => sheet.GetRow(r).Cells.Select(c => c.StringCellValue).ToArray()).ToList();
            }
        }

        /// <summary>The drivers as the lists hand them to the bulk dialogs (driverId first).</summary>
        static DataTable Drivers(params string[] ids)
        {
            var table = new DataTable();
            table.Columns.Add("driverId");
            foreach (string id in ids) table.Rows.Add(id);
            return table;
        }

        /// <summary>The list T of DriverMain, hosted as the host does with its tab shown: the opener a dialog reloads.</summary>
        static T List<T>(DriverMain main) where T : Control
        {
            var host = new Form();
            main.Dock = DockStyle.Fill;
            host.Controls.Add(main);
            host.Show();
            main.InitMng();
            main.BindSearch();
            TabControl tab = Get<TabControl>(main, "tabMain");
            tab.SelectedTab = tab.TabPages.Cast<TabPage>().First(p => p.Controls[0] is T);
            return (T)tab.SelectedTab.Controls[0];
        }

        /// <summary>The driver as DriverInfo loads it.</summary>
        static DataRow Driver(string driverId)
            => new CS_Driver_Biz().Driver_NTx_DataSet("sp_drv_getDriver", "", "driverId,string," + driverId + "|", 82, "B011", "admin").Tables[0].Rows[0];

        static DataRow Alloc(string driverId)
            => new CS_Driver_Biz().Driver_NTx_DataSet("sp_drv_getDriverAlloc", "", "driverId,string," + driverId + "|", 82, "B011", "admin").Tables[0].Rows[0];

        [Fact]
        public void AccountSampleFileIsSavedAsReadableXls()
        {
            DriverMain main = Ui.SignIn("admin");
            var form = new DriverAccount { mArea = "02" };
            form.SaveDriverData(main.mUserInfo, null);
            form.Show();
            string file = Path.Combine(Dir, "sample_account.xls");

            Assert.Equal(new[] { "저장되었습니다." }, FileAs(form, "saveFile", file, () => Click(form, "btnExcel")));
            var rows = ReadXls(file);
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
            FileAs(form, "saveFile", file, () => Click(form, "btnExcel"));
            File.WriteAllText(txt, "1001");

            FileAs(form, "openFile", file, () => { Click(form, "btnReg"); Ui.WaitFor(() => Get<Button>(form, "btnReg").Enabled); });
            Assert.Equal(new[] { "등록가능한 파일형식이 아닙니다.\n텍스트,엑셀파일을 등록해주십시오" }, FileAs(form, "openFile", txt, () => Click(form, "btnReg")));
            form.Close();
        }

        [Fact]
        public void CashBulkTopsUpAndDeductsAndTheShortDriverIsInTheFailFile()
        {
            DriverMain main = Ui.SignIn("admin");
            long cash1 = Convert.ToInt64(Alloc("D0001")["driverCash"]), cash3 = Convert.ToInt64(Alloc("D0003")["driverCash"]);
            var form = new DriverCashBulk { mArea = "02", mHeadId = "H01", mBranchId = "B011", mDataTable = Drivers("D0001", "D0003") };
            form.SaveDriverData(main.mUserInfo, null, null, null);
            form.Show();

            Pick(form, "payType", "12701");
            Pick(form, "payWhy", "12903");
            Set(form, "payCash", "1000000");
            Assert.Equal(new[] { "캐쉬충전이 완료되었습니다" }, Run(form, "btnReg"));
            Assert.Equal(cash1 + 1000000, Convert.ToInt64(Alloc("D0001")["driverCash"]));

            form.mDataTable = Drivers("D0001", "D0002", "D0003");
            Pick(form, "payType", "12702");
            Pick(form, "payWhy", "13009");
            Set(form, "payCash", "1000000");
            Assert.Empty(Run(form, "btnReg"));
            Assert.Equal(cash1, Convert.ToInt64(Alloc("D0001")["driverCash"]));
            Assert.Equal(cash3, Convert.ToInt64(Alloc("D0003")["driverCash"]));

            string file = Path.Combine(Dir, "fail_cash.xls");
            Assert.Equal(new[] { "실패파일을 저장하였습니다." }, FileAs(form, "saveFile", file, () => Click(form, "btnFail")));
            var rows = ReadXls(file);
            Assert.Equal(2, rows.Count);
            Assert.Equal(new[] { "이운전", "1002", "캐쉬부족" }, new[] { rows[1][1], rows[1][2], rows[1][4] });
            form.Close();
        }

        [Fact]
        public void ChangeBulkSetsTheStatusAndTheTerminatedDriverIsInTheFailFile()
        {
            DriverMain main = Ui.SignIn("admin");
            var form = new DriverChangeBulk { mArea = "02", mCity = "0201", mDriverOpenType = "11403", mDataTable = Drivers("D0003", "D0004") };
            form.SaveDriverData(main.mUserInfo, null, null);
            form.Show();

            Pick(form, "changeType", "11401");
            Set(form, "memo", "복귀");
            Assert.Empty(Run(form, "btnReg"));
            Assert.Equal("정상", Alloc("D0003")["driverOpenType"]);

            string file = Path.Combine(Dir, "fail_driver.xls");
            Assert.Equal(new[] { "저장되었습니다." }, FileAs(form, "saveFile", file, () => Click(form, "btnFail")));
            Assert.Contains(ReadXls(file), r => r.Take(4).SequenceEqual(new[] { "마포지사", "최탁송", "2001", "해지" }));
            form.Close();
        }

        [Fact]
        public void AllocStateSavesTheDispatchSettings()
        {
            DriverMain main = Ui.SignIn("admin");
            var list = List<DriverData3>(main);
            var form = new DriverInfoAllocState { mArea = "02", mDriverId = "D0001" };
            form.SaveDriverData(main.mUserInfo, list);
            form.Show();
            Assert.Equal("김기사", Get<Label>(form, "driverName").Text);

            Set(form, "maxAlloc", "3");
            Set(form, "homeRadius", "500");
            Assert.Empty(Ui.Answer(() => Click(form, "btnReg")));
            Assert.True(form.IsDisposed);
            Assert.Equal("3", Alloc("D0001")["maxAlloc"].ToString());
            Assert.Equal("500", Alloc("D0001")["homeRadius"].ToString());
            list.FindForm().Close();
        }

        [Fact]
        public void BadRegFindsADriverAndRegistersIt()
        {
            DriverMain main = Ui.SignIn("admin");
            var list = List<DriverData11>(main);
            var form = new DriverBadReg();
            form.SaveDriverData(main.mUserInfo, list);
            form.Show();
            Pick(form, "searchType", "3");
            Set(form, "searchValue", "이운전");
            Run(form, "btnSearch");
            ListView rows = Get<ListView>(form, "listDriver");
            Assert.Equal("D0002", rows.Items.Cast<ListViewItem>().Single().Text);

            rows.Items[0].Selected = true;
            Set(form, "memo", "운행 중 민원 다수");
            Assert.Empty(Ui.Answer(() => Click(form, "btnConfirm")));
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
            Set(Get<DriverIncP>(form, "uDriverIncP"), "insuranceNum", "P-2025-77");

            Assert.Equal(new[] { "일괄보험 적용 되었습니다" }, Ui.Answer(() => Click(form, "btnConfirm")));
            Assert.True(form.IsDisposed);
            foreach (string id in new[] { "D0002", "D0003" })
            {
                Assert.Equal("P-2025-77", Driver(id)["insuranceNumP"]);
                Assert.Equal(DateTime.Today.ToString("yyyy-MM-dd"), Driver(id)["insuranceStartDateP"]);
            }
        }

        [Fact]
        public void SimgIncEnrolsTheValidDriversAndTheOtherIsInTheFailFile()
        {
            DriverMain main = Ui.SignIn("admin");
            var table = new DataTable();
            foreach (string c in new[] { "driverId", "지사명", "사번", "기사명", "주민번호", "면허번호", "핸드폰", "단말번호" }) table.Columns.Add(c);
            foreach (DataRow d in new[] { "D0001", "D0002", "D0003" }.Select(Driver))
                table.Rows.Add(d["driverId"], d["branchName"], d["driverNum"], d["driverName"], d["socialNo1"] + "-" + d["socialNo2"],
                    d["licenseNum"].ToString().Replace("-", ""), d["handPhone"], d["pcsNum"]);
            var form = new DriverSimgInc { mArea = "02", mSimgIncYN = "Y", mDataTable = table };
            form.SaveDriverData(main.mUserInfo, null);
            form.Show();
            Pick(form.Controls.OfType<DriverSimgIncP>().Single(), "insurance", "10620");

            Assert.Equal(new[] { "적용하시겠습니까?" }, Run(form, "btnConfirm", DialogResult.Yes));
            foreach (string id in new[] { "D0001", "D0003" })
                Assert.Equal(new[] { "Y", "10620" }, new[] { Driver(id)["simgIncUseYN"], Driver(id)["insuranceP"] });
            Assert.NotEqual("10620", Driver("D0002")["insuranceP"]);

            string file = Path.Combine(Dir, "fail_simginc.xls");
            Assert.Equal(new[] { "저장되었습니다." }, FileAs(form, "saveFile", file, () => Click(form, "btnFail")));
            var rows = ReadXls(file);
            Assert.Equal(2, rows.Count);
            Assert.Equal(new[] { "D0002", "이운전", " 단말번호가 없습니다" }, new[] { rows[1][0], rows[1][3], rows[1][4] });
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
            Pick(change, "changeType", "11404");
            Assert.Equal(new[] { "일시정지로 변경하실 경우 일시정지 사유를 선택해주세요" }, Ui.Answer(() => Click(change, "btnReg")));
            change.Close();

            var bad = new DriverBadReg();
            bad.SaveDriverData(main.mUserInfo, null);
            bad.Show();
            Set(bad, "searchValue", "1001");
            Pick(bad, "searchType", "2");
            Run(bad, "btnSearch");
            Get<ListView>(bad, "listDriver").Items[0].Selected = true;
            Assert.Equal(new[] { "내용이 입력되지 않았습니다" }, Ui.Answer(() => Click(bad, "btnConfirm")));
            bad.Close();

            var simg = new DriverSimgInc { mArea = "02", mDataTable = Drivers("D0001") };
            simg.SaveDriverData(main.mUserInfo, null);
            simg.Show();
            Assert.Equal(new[] { "보험회사를 선택해주세요" }, Ui.Answer(() => Click(simg, "btnConfirm")));
            simg.Close();

            var inc = new DriverInc { mArea = "02", mDataTable = Drivers("D0001") };
            inc.SaveDriverData1(main.mUserInfo, null);
            inc.Show();
            Get<DriverIncP>(inc, "uDriverIncP").insuranceTypeB.PerformClick();
            Assert.Equal(new[] { "건별보험 적용하시겠습니까?" }, Ui.Answer(() => Click(inc, "btnConfirm"), DialogResult.No));
            inc.Close();
        }
    }
}
