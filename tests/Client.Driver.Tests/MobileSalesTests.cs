/*
 * Tests the 기사신청내역 and 영업내역 tabs through their private controls, which are reached by reflection.
 * Each test calls Tab first, which signs in and shows the tab; the other helpers then read and
 * drive that tab. Message boxes are answered by Ui.Answer's timer, and later windows such as Auth
 * and the save dialog are handled by Drive. Drive tries its steps in order on each timer tick.
 * Results are checked in the list's subitems, in files or on the server through CS_Driver_Biz.
 * Dispose closes any MobileDriverInfo popups and the host form that a test leaves open.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Client.Driver.Tests
{
    /// <summary>
    /// The tabs 기사신청내역 (MobileRegistration, MobileDriverInfo) and 영업내역 (DriverSales, Auth) of DriverMain.
    /// Applicants seeded: 정신청 (B011, today, insured), 한대리 (B012, 대리 insured), 오탁송 (B012, not insured),
    /// 유모두 (B012, 모두신청 with only 탁송 insured), 마신청 (마포, insured). Only B012's are registered here.
    /// </summary>
    public class MobileSalesTests : IDisposable
    {
        /// <summary>
        /// The host form of the current tab; Tab sets it and Dispose disposes it.
        /// </summary>
        Form mForm;
        /// <summary>
        /// The control shown on the current tab page; C, Rows and Info read their fields from it.
        /// </summary>
        Control mTab;

        /// <summary>Signs in, hosts DriverMain as the host does and shows the tab holding a T.</summary>
        T Tab<T>(string pUser = "admin") where T : Control
        {
            // Ui.Tab is called with no index, so it shows the first tab page whose first control
            // is a T.
            T tab = Ui.Tab<T>(Ui.SignIn(pUser));
            mTab = tab;
            mForm = tab.FindForm();
            return tab;
        }

        public void Dispose()
        {
            // The list is copied first because disposing a form removes it from OpenForms while
            // the loop is running.
            foreach (Form f in Application.OpenForms.OfType<MobileDriverInfo>().ToList()) f.Dispose();
            mForm?.Dispose();
        }

        T C<T>(string name) => Ui.Field<T>(mTab, name);
        ListView Rows => C<ListView>("listDriver");
        string Info => C<Label>("info").Text;
        /// <summary>
        /// Subitem 5 holds the name that every Select and every name assertion goes by.
        /// </summary>
        List<string> Names => Rows.Items.Cast<ListViewItem>().Select(i => i.SubItems[5].Text).ToList();

        /// <summary>
        /// Ui.Run waits until btnSearch is enabled again, so the rows are in place when Search
        /// returns.
        /// </summary>
        List<string> Search(DialogResult answer = DialogResult.OK) => Ui.Run(mTab, "btnSearch", answer);

        /// <summary>Picks the region combo row named pName as the user does (the combos below it follow).</summary>
        void Pick(string combo, string pName)
        {
            ComboBox c = C<ComboBox>(combo);
            // FindStringExact returns -1 for a missing name, which leaves no row selected.
            c.SelectedIndex = c.FindStringExact(pName);
            // Setting SelectedIndex in code does not raise SelectionChangeCommitted, so it is
            // raised here to make the lower combos follow.
            Ui.Raise(c, "OnSelectionChangeCommitted");
        }

        /// <summary>Selects the applicants named and left-clicks the list (which checks their insurance).</summary>
        void Select(params string[] names)
        {
            // Rows that are not named are deselected, so the selection is exactly the given names.
            foreach (ListViewItem i in Rows.Items) i.Selected = names.Contains(i.SubItems[5].Text);
            Ui.Raise(Rows, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
        }

        /// <summary>Right-clicks the list and clicks menu item pText; returns the message boxes' texts.</summary>
        List<string> Menu(string pText) => Ui.Answer(() =>
        {
            Ui.Raise(Rows, "OnMouseClick", new MouseEventArgs(MouseButtons.Right, 1, 5, 5, 0));
            // The keys of mHash are the context menu's items, and the item is clicked by its
            // caption.
            Ui.Field<Hashtable>(mTab, "mHash").Keys.Cast<ToolStripMenuItem>().First(i => i.Text == pText).PerformClick();
        });

        static ToolStripItem Shown(string pText)
        {
            // Reads ToolStripManager's private list of weak references to find menus shown outside
            // the tab, such as the date menu; a target can be collected, hence the null check.
            var strips = (List<WeakReference>)typeof(ToolStripManager).GetField("toolstrips", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            return strips.Select(w => w.Target as ContextMenuStrip).Where(m => m != null && m.Visible).SelectMany(m => m.Items.Cast<ToolStripItem>()).First(i => i.Text == pText);
        }

        /// <summary>Runs click, answering its message boxes with answer; meanwhile each tick tries the next step (false until its window is up).</summary>
        static List<string> Drive(Action click, DialogResult answer, params Func<bool>[] steps)
        {
            // The counter is shared by every tick, so each step runs only after the one before it
            // has returned true.
            int next = 0;
            return Ui.Answer(() => Ui.Ticking(click, () => { if (next < steps.Length && steps[next]()) next++; }), answer);
        }

        /// <summary>A step: once an Auth is up, types pCode (null = the code sent) and confirms.</summary>
        static Func<bool> TypeCode(string pCode) => () =>
        {
            Auth auth = Application.OpenForms.OfType<Auth>().FirstOrDefault(a => a.Visible);
            if (auth == null) return false;
            // A null code types the number the Auth form holds in mValidNum, which is the right
            // answer.
            Ui.Field<TextBox>(auth, "validNum").Text = pCode ?? auth.mValidNum;
            // The click is queued so that this tick returns first; any message box that OK opens
            // is then answered by later ticks.
            auth.BeginInvoke((Action)(() => Ui.Click(auth, "btnOk")));
            return true;
        };

        /// <summary>
        /// Queries the server's driver list for pWord through CS_Driver_Biz, bypassing the UI, so a
        /// test can check what registration stored.
        /// </summary>
        static DataTable Drivers(string pWord) => new CS_Driver_Biz().Driver_NTx_DataSet("sp_drv_selectDriverList", "INT_02",
            "areaCode,string,02|cityCode,string,|headId,string,|branchId,string,|driverOpenType,string,|searchWord,string," + pWord + "|searchOption,string,Y|",
            0, "B011", "admin").Tables[0];

        [Fact]
        public void MobileSearchFollowsTheRegionCascade()
        {
            Tab<MobileRegistration>();
            Search();
            // With the region combos as signed in, only the B011 applicant 정신청 is found.
            Assert.Equal(new[] { "정신청" }, Names);

            // Choosing 전체 for the city widens the head list and resets the branch to 전체, as the
            // next two checks show.
            Pick("searchCity", "전체");
            Assert.Contains("마포본부", C<ComboBox>("searchHead").Items.Cast<DataRowView>().Select(r => r["name"].ToString()));
            Assert.Equal("전체", C<ComboBox>("searchBranch").Text);
            Search();

            Assert.Contains("오탁송", Names);
            Assert.Contains("마신청", Names);
            // The info label begins with the number of listed rows.
            Assert.StartsWith("총 " + Rows.Items.Count + " 명", Info);
        }

        [Fact]
        public void MobileDateMenuSearchesTheChosenDays()
        {
            Tab<MobileRegistration>();
            Pick("searchCity", "전체");
            // Clicking the date label opens a menu; choosing 오늘 must check the date filter and set
            // its start to today.
            Ui.Raise(C<Label>("lbDate1"), "OnClick");
            Shown("오늘").PerformClick();
            Assert.True(C<CheckBox>("searchChk1").Checked);
            Assert.Equal(DateTime.Today, C<DateTimePicker>("searchStartDay1").Value.Date);
            Search();

            Assert.Contains("정신청", Names);
            // Subitem 1 holds the application date as yyyy-MM-dd, and every row must be from
            // today.
            Assert.All(Rows.Items.Cast<ListViewItem>(), i => Assert.Equal(DateTime.Today.ToString("yyyy-MM-dd"), i.SubItems[1].Text));
        }

        [Fact]
        public void MobileDetailPopupShowsTheApplicantAndFollowsTheNextDoubleClick()
        {
            Tab<MobileRegistration>();
            Pick("searchCity", "전체");
            Search();
            Select("정신청");
            Ui.Raise(Rows, "OnDoubleClick");

            // Single fails if the double-click opened no popup or more than one.
            MobileDriverInfo popup = Application.OpenForms.OfType<MobileDriverInfo>().Single();
            ListView info = Ui.Field<ListView>(popup, "list");
            PictureBox photo = Ui.Field<PictureBox>(popup, "photo");
            Assert.Equal("정신청", info.Items[0].SubItems[1].Text);
            Assert.EndsWith("/driver/photo/NewDrPhoto/m1.jpg?server=246", photo.ImageLocation);
            // While loading, PictureBox shows InitialImage, and it shows ErrorImage on failure, so
            // the wait ends only once the real photo has arrived.
            Ui.WaitFor(() => photo.Image != null && photo.Image != photo.ErrorImage && photo.Image != photo.InitialImage);

            // A second double-click must refill the same popup rather than open another.
            Select("마신청");
            Ui.Raise(Rows, "OnDoubleClick");
            Ui.Raise(popup, "OnActivated");   // what the window manager does on Activate()
            Assert.Same(popup, Application.OpenForms.OfType<MobileDriverInfo>().Single());
            Assert.Equal("마신청", info.Items[0].SubItems[1].Text);
            Assert.Equal("마포지사", info.Items[6].SubItems[1].Text);
            // 마신청 has no photo, so the popup clears the image location.
            Assert.Null(photo.ImageLocation);
        }

        [Fact]
        public void RegisteringAnInsuredApplicantMakesADriver()
        {
            Tab<MobileRegistration>();
            Pick("searchBranch", "강남2지사");
            Search();
            Select("유모두");
            // The left click checked 유모두's insurance; one insured service is enough to enable
            // registration.
            Assert.True(C<Button>("btnDriver").Enabled);

            // Yes answers the confirmation, and the success message follows once the save has run.
            List<string> texts = Ui.Answer(mTab, "btnDriver", DialogResult.Yes);
            // The search button is re-enabled only when the refresh after registration has ended,
            // so the list checks wait for it.
            Ui.WaitFor(() => C<Button>("btnSearch").Enabled);

            Assert.Equal(new[] { "등록 하시겠습니까?", "기사등록 되었습니다." }, texts);
            Assert.DoesNotContain("유모두", Names);
            // Single also proves that registration created exactly one driver for the applicant.
            DataRow driver = Drivers("유모두").Rows.Cast<DataRow>().Single();
            Assert.Equal("강남2지사", driver["지사명"]);
            Assert.Equal("01055550004", driver["단말번호"]);
        }

        [Fact]
        public void AnUninsuredApplicantIsRefused()
        {
            Tab<MobileRegistration>();
            Pick("searchCity", "전체");
            Search();
            Select("오탁송");
            // The button stays disabled for the uninsured, so the menu item is used to reach the
            // refusal.
            Assert.False(C<Button>("btnDriver").Enabled);

            Assert.Equal(new[] { "보험승인된 기사만 등록가능 합니다." }, Menu("기사등록"));
            Assert.Empty(Drivers("오탁송").Rows);
        }

        [Fact]
        public void TheServerRefusesWhatTheListNoLongerHolds()
        {
            Tab<MobileRegistration>();
            Pick("searchBranch", "강남2지사");
            Search();
            Select("한대리");
            // Subitem 17 holds the application's sequence number, which the direct save below
            // needs.
            string seq = Rows.SelectedItems[0].SubItems[17].Text;
            string record = "건별대리^한대리^870707-1234562^01055550002^부업^2종보통^11-06-222222-02^^^^^B012^" + seq + "^@";
            // Registers 한대리 straight through the server while the list still shows him; an empty
            // first table means the save succeeded.
            DataSet first = new CS_Driver_Biz().Driver_Tx_DataSet("sp_drv_saveMobileDriver", "INT_Main", "areaCode,string,02|data,string," + record + "|userId,string,admin|", 89, "B011", "admin");
            Assert.Empty(first.Tables[0].Rows);

            // The stale row is then registered from the list, and the server has to refuse it.
            List<string> texts = Ui.Answer(mTab, "btnDriver", DialogResult.Yes);

            Assert.Equal(new[] { "등록 하시겠습니까?", "한대리: 이미 기사로 등록된 신청자입니다." }, texts);
            // After the refusal there is still only the driver from the direct save.
            Assert.Single(Drivers("한대리").Rows);
        }

        [Fact]
        public void RegisteringNeedsTheRight()
        {
            // The clerk account lacks the registration right, so the click shows only the refusal.
            Tab<MobileRegistration>("clerk");
            Search();
            Select("정신청");

            Assert.Equal(new[] { "해당 메뉴에 대한 권한이 없습니다." }, Ui.Answer(mTab, "btnDriver", DialogResult.Yes));
        }

        [Fact]
        public void CopyCellPutsTheClickedCellOnTheClipboard()
        {
            Tab<MobileRegistration>();
            Search();
            Select("정신청");
            // No cell has been clicked yet, so there is nothing to copy.
            Assert.Equal(new[] { "복사된 열정보가 없습니다" }, Menu("열복사(클릭후붙여넣기)"));

            System.Drawing.Rectangle cell = Rows.SelectedItems[0].SubItems[7].Bounds;
            // A mouse-up 3 pixels inside subitem 7's bounds records that cell as the one to copy.
            Ui.Raise(Rows, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, cell.X + 3, cell.Y + 3, 0));
            Assert.Empty(Menu("열복사(클릭후붙여넣기)"));
            // Subitem 7 is the applicant's phone number.
            Assert.Equal("01055550001", Clipboard.GetText());
        }

        [Fact]
        public void SalesCopyWithNoCellCopiedSaysSo()
        {
            DriverSales sales = Tab<DriverSales>();
            Assert.Equal(new[] { "복사된 열정보가 없습니다" }, Ui.Answer(sales.popDriverCopy));
        }

        [Fact]
        public void SalesSearchNeedsARegion()
        {
            Tab<DriverSales>();
            Search();
            // Subitem 6 holds the customer name; the signed-in region yields two customers.
            Assert.Equal(new[] { "고객일", "고객이" }, Rows.Items.Cast<ListViewItem>().Select(i => i.SubItems[6].Text));
            Assert.StartsWith("총 2 명", Info);

            // Index 0 leaves no region chosen, which the search refuses.
            C<ComboBox>("searchCity").SelectedIndex = 0;
            Assert.Equal(new[] { "지역을 선택해주세요." }, Search());
        }

        [Fact]
        public void SalesSearchesOnEnterInEitherBox()
        {
            Tab<DriverSales>();
            // Each tuple gives the box, the text typed and the number of rows expected; 0000 in
            // pcsSearch finds none.
            foreach (var box in new[] { ("searchVal1", "김기사", 2), ("pcsSearch", "0000", 0) })
            {
                C<TextBox>(box.Item1).Text = box.Item2;
                Ui.Answer(() =>
                {
                    Ui.Raise(C<TextBox>(box.Item1), "OnKeyPress", new KeyPressEventArgs('\r'));
                    Ui.WaitFor(() => C<Button>("btnSearch").Enabled);
                });
                Assert.Equal(box.Item3, Rows.Items.Count);
            }
        }

        [Fact]
        public void SalesEnterWhileASearchRunsKeepsItsRows()
        {
            Tab<DriverSales>();
            // moListDriver is the list the search worker fills before its end is handled.
            List<ListViewItem> found = Ui.Field<List<ListViewItem>>(mTab, "moListDriver");
            Ui.Raise(C<TextBox>("searchVal1"), "OnKeyPress", new KeyPressEventArgs('\r'));
            SpinWait.SpinUntil(() => found.Count == 2, 20000);   // the worker has its rows; its end is not handled yet
            // This Enter arrives while the first search is still running and must not lose the
            // rows already found.
            Ui.Raise(C<TextBox>("searchVal1"), "OnKeyPress", new KeyPressEventArgs('\r'));
            Ui.WaitFor(() => C<Button>("btnSearch").Enabled);

            Assert.Equal(2, Rows.Items.Count);
        }

        [Fact]
        public void SalesCsvDownloadsAfterTheSmsCode()
        {
            Tab<DriverSales>();
            // With an empty list, the download is refused before any SMS check.
            Assert.Equal(new[] { "엑셀다운을 할 데이터가 없습니다" }, Ui.Answer(mTab, "btnDown"));
            Search();
            // Clicking column 9 sorts by it, and its header gains the ▽ mark.
            Ui.Raise(Rows, "OnColumnClick", new ColumnClickEventArgs(9));
            Assert.Equal("이용횟수 ▽", Rows.Columns[9].Text);

            // A unique temp file keeps test runs from reading each other's output.
            string path = Path.Combine(Path.GetTempPath(), "sales" + Guid.NewGuid().ToString("N") + ".csv");
            SaveFileDialog save = C<SaveFileDialog>("saveFile");
            // Yes accepts the SMS prompt; the steps then type the sent code and answer the save
            // dialog with path. The click waits for the file and for the worker to end.
            List<string> texts = Drive(() => { C<Button>("btnDown").PerformClick(); Ui.WaitFor(() => File.Exists(path) && C<Button>("btnSearch").Enabled); }, DialogResult.Yes, TypeCode(null), () => Ui.FileAs(save, path));

            Assert.Equal(new[] { "SMS 인증이 필요합니다. 다운받으시겠습니까?", "엑셀다운이 완료되었습니다" }, texts);
            string[] lines = Ui.ReadCsv(path);
            File.Delete(path);
            // Every line ends with a comma, and the file holds the header line plus the two
            // customers.
            Assert.Equal("소속본사,소속지사,기사명,기사ID,고객명,고객번호,고객구분,이용횟수,최초이용일(App기준),최근이용일(App기준),", lines[0]);
            Assert.Equal("강남본부,강남1지사,김기사,D0001,고객일,C0001,개인,12,2025-11-03,2026-07-20,", lines[1]);
            Assert.Equal(3, lines.Length);
        }

        [Fact]
        public void AWrongSmsCodeSaysSo()
        {
            Tab<DriverSales>();
            Search();

            // The step closes Auth only once no message box is up, so the mismatch message has
            // been collected first.
            bool closed = false;
            List<string> texts = Drive(() => C<Button>("btnDown").PerformClick(), DialogResult.Yes, TypeCode("000"), () =>
            {
                Auth auth = Application.OpenForms.OfType<Auth>().Single();
                if (Application.OpenForms.Cast<Form>().Any(f => f.GetType().Name == "MessageBoxForm")) return false;
                auth.Close();
                // The assignment records that the step ran, which the first assertion checks.
                return closed = true;
            });

            Assert.True(closed);
            Assert.Equal(new[] { "SMS 인증이 필요합니다. 다운받으시겠습니까?", "인증번호가 일치하지 않습니다." }, texts);
        }

        [Fact]
        public void ADownloadWithoutTheRightIsRefusedInTheSmsCheck()
        {
            Tab<DriverSales>("clerk");
            Search();

            string info = null;
            Drive(() => C<Button>("btnDown").PerformClick(), DialogResult.Yes, () =>
            {
                Auth auth = Application.OpenForms.OfType<Auth>().FirstOrDefault(a => a.Visible);
                if (auth == null) return false;
                // The OK button's state is appended, so the expected text without " (enabled)"
                // also proves that OK was disabled.
                info = Ui.Text(auth, "info") + (Ui.Field<Button>(auth, "btnOk").Enabled ? " (enabled)" : "");
                auth.Close();
                return true;
            });

            Assert.Equal("다운로드 권한이 없습니다.", info);
        }
    }
}
