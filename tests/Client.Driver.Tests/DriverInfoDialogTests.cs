using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using NPOI.HSSF.UserModel;
using Xunit;

namespace Client.Driver.Tests
{
    /// <summary>
    /// The dialogs DriverInfo's buttons open (licence check, photos, accounts, post code, status, transfer, cash,
    /// records, driver check, card, histories), driven from DriverInfo as DriverMain opens it.
    /// </summary>
    public class DriverInfoDialogTests : IDisposable
    {
        const BindingFlags All = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;
        DriverMain mMain;
        readonly string mDir = Path.Combine(Path.GetTempPath(), "i4-" + Guid.NewGuid().ToString("N"));

        public DriverInfoDialogTests() { Directory.CreateDirectory(mDir); }

        public void Dispose()
        {
            mMain?.initClose();
            Directory.Delete(mDir, true);
        }

        /// <summary>Signs in and opens the seeded driver as the host does (DriverMain.InitMngDriver).</summary>
        DriverInfo Open(string driverId, string user = "admin")
        {
            var seeded = new Dictionary<string, string[]>
            {
                ["D0001"] = new[] { "B011", "김기사", "1001" }, ["D0002"] = new[] { "B011", "이운전", "1002" }, ["D0003"] = new[] { "B012", "박대리", "1003" },
            };
            mMain?.initClose();
            mMain = Ui.SignIn(user);
            mMain.InitMng();
            mMain.InitMngDriver("02", "H01", seeded[driverId][0], driverId, seeded[driverId][1], seeded[driverId][2]);
            return (DriverInfo)F(mMain, "mDriverInfo");
        }

        static object F(object o, string name)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, All | BindingFlags.DeclaredOnly);
                if (f != null) return f.GetValue(o);
            }
            throw new MissingFieldException(o.GetType().Name, name);
        }

        static string Text(object o, string control) => ((Control)F(o, control)).Text;
        static void Set(object o, string control, string text) => ((Control)F(o, control)).Text = text;
        static void Click(object o, string button) => ((Button)F(o, button)).PerformClick();
        static List<string> Answered(object o, string button, DialogResult answer = DialogResult.OK) => Ui.Answer(() => Click(o, button), answer);
        static void Committed(object o, string combo, string value)
        {
            ((ComboBox)F(o, combo)).SelectedValue = value;
            o.GetType().GetMethod(combo + "_SelectionChangeCommitted", All).Invoke(o, new object[] { null, EventArgs.Empty });
        }

        /// <summary>Clicks button of o; while the dialog T it opens is shown, act works it, then it is closed.</summary>
        static void Dialog<T>(object o, string button, Action<T> act) where T : Form
        {
            Exception error = null;
            bool seen = false;
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                T dlg = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                if (dlg == null || seen) return;
                seen = true;
                try { act(dlg); } catch (Exception ex) { error = ex; }
                if (!dlg.IsDisposed) dlg.Close();
            };
            timer.Start();
            try { Click(o, button); } finally { timer.Stop(); timer.Dispose(); }
            if (error != null) throw new InvalidOperationException(typeof(T).Name + ": " + error.Message, error);
            Assert.True(seen, typeof(T).Name + " not shown");
        }

        /// <summary>Runs open; the file dialog dlg it shows is answered with pFile.</summary>
        static List<string> Saved(FileDialog dlg, string pFile, Action open)
        {
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                if (!(F(dlg, "form") is Form form) || !form.Visible) return;
                timer.Stop();
                ((ComboBox)F(dlg, "fileNameComboBox")).Text = pFile;
                typeof(FileDialog).GetMethod("OnClickOpenSaveButton", All).Invoke(dlg, new object[] { null, EventArgs.Empty });
            };
            timer.Start();
            try { return Ui.Answer(open); } finally { timer.Stop(); timer.Dispose(); }
        }

        /// <summary>Downloads the list of a history control (worker) to pFile; returns the messages shown.</summary>
        static List<string> Download(object his, string pFile)
            => Saved((FileDialog)F(his, "saveFile"), pFile, () => { Click(his, "btnDown"); Ui.WaitFor(() => ((Button)F(his, "btnDown")).Enabled); });

        static string Cell(string xls, int row, int col)
        {
            using (var stream = File.OpenRead(xls)) return new HSSFWorkbook(stream).GetSheetAt(0).GetRow(row).GetCell(col).ToString();
        }

        [Fact]
        public void LicenceCheckAsksTheAuthorityAndKeepsItsCode()
        {
            DriverInfo info = Open("D0001");
            Assert.Equal(new[] { "유효성 체크 성공" }, Answered(info, "btnLicense"));
            Assert.Equal(27902, F(info, "mLicenseStatusCode"));

            Set(info, "licenseNum", "11-01-123456-09");
            Answered(info, "btnLicense");
            Assert.Equal(27910, F(info, "mLicenseStatusCode"));
        }

        [Fact]
        public void PhotoRegisteredIsShownFromThePhotoServer()
        {
            DriverInfo info = Open("D0001");
            string jpg = Path.Combine(mDir, "me.jpg");
            using (var bitmap = new Bitmap(90, 120)) bitmap.Save(jpg, System.Drawing.Imaging.ImageFormat.Jpeg);

            Saved((FileDialog)F(info, "openFile"), jpg, () => Click(info, "btnPhotoReg"));
            Assert.StartsWith("D0001_", Text(info, "photoFile"));
            Dialog<PhotoView>(info, "btnPhotoView", view => Assert.Equal(new Size(90, 120), ((PictureBox)F(view, "photo")).Image.Size));
        }

        [Fact]
        public void LicencePhotoIsShown()
        {
            Dialog<PhotoView>(Open("D0001"), "btnLicensePhotoView", view =>
            {
                Assert.Equal("면허사진확인", view.Text);
                Assert.NotNull(((PictureBox)F(view, "photo")).Image);
            });
        }

        [Fact]
        public void VirtualAccountGeneratedAddedThenChanged()
        {
            DriverInfo info = Open("D0002");
            string added = "", changed = "";
            Dialog<VirtualBank>(info, "btnVirtualBank", vb =>
            {
                Click(vb, "btnReg");
                added = Text(vb, "account");
                Assert.Empty(Answered(vb, "btnAdd"));
            });
            Assert.Contains(added, Text(info, "virtualAccount"));

            Dialog<VirtualBank>(info, "btnVirtualBank", vb =>
            {
                ListView accounts = (ListView)F(vb, "listData");
                accounts.Items.Cast<ListViewItem>().Single(i => i.SubItems[2].Text == added).Selected = true;
                Click(vb, "btnReg");
                changed = Text(vb, "account");
                Assert.Single(Answered(vb, "btnEdit", DialogResult.Yes));
            });
            Assert.Contains(changed, Text(info, "virtualAccount"));
            Assert.DoesNotContain(added, Text(info, "virtualAccount"));
        }

        [Fact]
        public void InsuranceScreenShowsTheServicesAndReloadsAfterAnAccountIsAdded()
        {
            mMain = Ui.SignIn("admin");
            var inc = new DriverInfoInc();
            inc.SaveDriverData(mMain.mUserInfo);
            inc.mArea = "02";
            inc.mCity = "0201";
            inc.SetDriverInfo("D0001");
            inc.Show();
            Assert.Equal("Q-1001", Text(F(inc, "uDriverInfoIncQ"), "insuranceNum"));
            string added = "";
            Dialog<VirtualBank>(inc, "btnVirtualBank", vb =>
            {
                Click(vb, "btnReg");
                added = Text(vb, "account");
                Answered(vb, "btnAdd");
            });
            Assert.Contains(added, Text(inc, "virtualAccount"));
            inc.Close();
        }

        [Fact]
        public void PostcodeSearchedAndApplied()
        {
            DriverInfo info = Open("D0001");
            Dialog<PostNum>(info, "btnPost", post =>
            {
                Set(post, "searchWord", "역삼");
                Click(post, "btnSearch");
                ((ComboBox)F(post, "dong")).SelectedIndex = 1;
                Set(post, "addr", "12-3");
                Click(post, "btnConfirm");
            });
            Assert.True(info.Enabled);
            Assert.Equal("06236", Text(info, "bizPost"));
            Assert.Equal("서울 강남구 역삼동 12-3", Text(info, "bizAddr"));
        }

        [Fact]
        public void StatusChangedListedInItsHistoryAndDownloaded()
        {
            string xls = Path.Combine(mDir, "state.xls");
            Dialog<DriverChange>(Open("D0002"), "btnChange", change =>
            {
                object his = F(change, "uDriverOpenType");
                Ui.WaitFor(() => ((Button)F(his, "btnDown")).Enabled);
                Committed(change, "changeType", "11403");
                Set(change, "memo", "휴무 신청");
                Assert.Empty(Answered(change, "btnReg"));
                Ui.WaitFor(() => ((ListView)F(his, "list")).Items.Count > 0 && ((Button)F(his, "btnDown")).Enabled);
                Assert.Equal(new[] { "엑셀다운이 완료되었습니다" }, Download(his, xls));
                Committed(change, "changeType", "11401");
                Assert.Equal(new[] { "다른 곳에서 기사정보가 변경되었습니다. 다시 조회 후 변경하세요" }, Answered(change, "btnReg"));
            });
            Assert.Equal("일시정지", Cell(xls, 1, 4));
            Assert.Equal("휴무", Cell(xls, 1, 5));

            Dialog<DriverChange>(Open("D0002"), "btnChange", change =>
            {
                Committed(change, "changeType", "11404");
                Assert.Equal(new[] { "일시정지로 변경하실 경우 일시정지 사유를 선택해주세요" }, Answered(change, "btnReg"));
                ((ComboBox)F(change, "changeWhy")).SelectedValue = "11505";
                Assert.Empty(Answered(change, "btnReg"));
            });
        }

        [Fact]
        public void DriverMovedToAnotherBranchUnderANewNumber()
        {
            Action<string, string> move = (branch, number) => Dialog<DriverMove>(Open("D0003"), "btnMove", dlg =>
            {
                ((ComboBox)F(dlg, "branchId")).SelectedValue = branch;
                Set(dlg, "driverNum", number);
                Assert.Empty(Answered(dlg, "btnConfirm"));
            });
            move("B011", "1013");
            Assert.Equal("강남1지사", Text(Open("D0003"), "branchName"));
            move("B012", "1003");
        }

        [Fact]
        public void CashToppedUpAndDeductedWithBalanceAndHistory()
        {
            Dialog<DriverCashInfo>(Open("D0002"), "btnCash", cash =>
            {
                string before = Text(cash, "nowInfo");
                Committed(cash, "payType", "12701");
                ((ComboBox)F(cash, "payWhy")).SelectedValue = "12903";
                Assert.Equal(new[] { "금액을 입력하세요" }, Answered(cash, "btnReg"));

                Set(cash, "payCash", "7000");
                Assert.Empty(Answered(cash, "btnReg"));
                Assert.Equal(string.Format("{0:#,##0}", int.Parse(before.Replace(",", "")) + 7000), Text(cash, "nowInfo"));

                Committed(cash, "payType", "12702");
                ((ComboBox)F(cash, "payWhy")).SelectedValue = "13009";
                Set(cash, "payCash", "99999999");
                Assert.Equal(new[] { "합산후결과가 0보다 작습니다 " }, Answered(cash, "btnReg"));
                Set(cash, "payCash", "7000");
                Assert.Single(Answered(cash, "btnReg", DialogResult.Yes));
                Assert.Equal(before, Text(cash, "nowInfo"));

                ListView his = (ListView)F(F(cash, "uDriverCash"), "list");
                Ui.WaitFor(() => his.Items.Count > 0 && his.Items[0].SubItems[4].Text == "기타출금");
                Assert.Equal(new[] { "차감", "기타출금", "7,000", before }, his.Items[0].SubItems.Cast<ListViewItem.ListViewSubItem>().Skip(3).Take(4).Select(i => i.Text));
                Assert.Equal("기타충전", his.Items[1].SubItems[4].Text);
            });
        }

        [Fact]
        public void HistoryRecordsAddedEditedAndDeleted()
        {
            Dialog<DriverRecordData>(Open("D0001"), "btnRecord", rec =>
            {
                ListView list = (ListView)F(rec, "list");
                int count = list.Items.Count;
                Click(rec, "btnAdd");
                Set(rec, "txtmemo", "야간 교육");
                Click(rec, "btnMod");
                Assert.Equal(count + 1, list.Items.Count);

                Select(rec, list, "야간 교육");
                Set(rec, "txtmemo", "주간 교육");
                Click(rec, "btnMod");
                Select(rec, list, "주간 교육");
                Answered(rec, "btnDel", DialogResult.Cancel);
                Click(rec, "btnMod");
                Assert.Equal(count + 1, list.Items.Count);
                Assert.Equal(new[] { "해당 이력을 삭제하시겠습니까?" }, Answered(rec, "btnDel"));
                Assert.Equal(count, list.Items.Count);
            });
        }

        static void Select(object rec, ListView list, string memo)
        {
            list.Items.Cast<ListViewItem>().Single(i => i.SubItems[4].Text == memo).Selected = true;
            rec.GetType().GetMethod("list_Click", All).Invoke(rec, new object[] { list, EventArgs.Empty });
        }

        [Fact]
        public void DriverCheckListsTheOtherRegistrationsOfThePerson()
        {
            Dialog<DriverRegCheck>(Open("D0001"), "btnConfirm", check =>
            {
                ListViewItem other = ((ListView)F(check, "list")).Items.Cast<ListViewItem>().Single();
                Assert.Equal("수원지사", other.SubItems[1].Text);
            });
        }

        [Fact]
        public void CardNumberChangedAndShownOnTheDriver()
        {
            DriverInfo info = Open("D0003");
            Dialog<RFIDInfo>(info, "btnRFConfig", card =>
            {
                Set(card, "rfInfo", "1000200030009999");
                Assert.Empty(Answered(card, "btnReg"));
            });
            Assert.Equal("1000200030009999", Text(info, "rfInfo"));
        }

        [Fact]
        public void DispatchLimitHistoryDownloadedAsCsv()
        {
            string csv = Path.Combine(mDir, "limits.csv");
            Dialog<DriverInfoWarningHis>(Open("D0001"), "btnWarn", his =>
            {
                Ui.WaitFor(() => ((ListView)F(his, "list")).Items.Count == 2);
                Download(his, csv);
            });
            string[] lines = File.ReadAllLines(csv, Encoding.GetEncoding("euc-kr"));
            Assert.Equal("번호,등록일,유형,사유,메모,제한해제일,등록지사,등록자", lines[0]);
            Assert.Equal("2,2025-01-10 10:00:00,등록,고객불만,배차 후 연락두절,2025-01-20,강남1지사,관리자,", lines[2]);
        }

        [Fact]
        public void CallHistoryDownloadedAsExcel()
        {
            DriverInfo info = Open("D0001");
            ((TabControl)F(info, "tab5")).SelectedTab = (TabPage)F(info, "tabHis2");
            object calls = F(info, "uDriverCall");
            string xls = Path.Combine(mDir, "calls.xls");
            Ui.WaitFor(() => ((ListView)F(calls, "list")).Items.Count == 2 && ((Button)F(calls, "btnDown")).Enabled);
            Assert.Equal(new[] { "엑셀다운이 완료되었습니다" }, Download(calls, xls));
            Assert.Equal("20001", Cell(xls, 1, 3));
            Assert.Equal("25,000", Cell(xls, 1, 7));
        }

        [Fact]
        public void ServerRefusesAMismatchedLicenceATakenCardAndATakenNumber()
        {
            DriverInfo info = Open("D0002");
            Set(info, "driverName", "이운진");
            Answered(info, "btnLicense");
            Assert.Equal(27907, F(info, "mLicenseStatusCode"));

            Dialog<RFIDInfo>(info, "btnRFConfig", card =>
            {
                Set(card, "rfInfo", "1000200030004000");
                Assert.Equal(new[] { "다른 기사에게 등록된 카드입니다" }, Answered(card, "btnReg"));
            });
            Dialog<DriverMove>(info, "btnMove", move =>
            {
                ((ComboBox)F(move, "branchId")).SelectedValue = "B011";
                Set(move, "driverNum", "1001");
                Assert.Equal(new[] { "이관할 지사에 같은 사번의 기사가 있습니다" }, Answered(move, "btnConfirm"));
            });
        }

        [Fact]
        public void RefusedMenuRightShowsItsMessage()
        {
            DriverInfo info = Open("D0001", "clerk");
            Assert.Equal(new[] { "해당 메뉴에 대한 권한이 없습니다." }, Answered(info, "btnCash"));
            Assert.Empty(Application.OpenForms.OfType<DriverCashInfo>());
        }
    }
}
