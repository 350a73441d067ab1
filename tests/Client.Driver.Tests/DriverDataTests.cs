/*
 * Tests the driver list tabs that DriverMain hosts. Each test signs in, takes one tab's
 * DriverDataBase through List and drives it through its private fields, which the Ui helpers look
 * up by name. Search types a word and runs the search button. Opened clicks something and lets a
 * probe read the dialog that appears before the dialog is closed. Tests that change user settings
 * (UOpenWin, UCashWin, DriverData1, DriverConfig) put back and save the old values, so later tests
 * start from the same settings. mForm holds the window around the list, and Dispose closes it when
 * xUnit disposes the test instance.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Client.Driver.Properties;
using Xunit;

namespace Client.Driver.Tests
{
    /// <summary>
    /// The driver lists (tabs of DriverMain): search, the dialogs each opens with their context, Config, DriverConfig, rights.
    /// </summary>
    public class DriverDataTests : IDisposable
    {
        /// <summary>
        /// Lets the dialog probe read every instance field of a dialog, public or not, to find one
        /// that refers back to the list.
        /// </summary>
        const BindingFlags All = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;
        /// <summary>
        /// Set by each List call and closed by Dispose. A test that calls List twice must call
        /// Dispose in between, or the first window is left open.
        /// </summary>
        Form mForm;
        DriverDataBase mList;

        /// <summary>Signs in, hosts DriverMain as the host does and returns the list on tab pTab (0 = DriverData1 .. 6 = DriverData11).</summary>
        DriverDataBase List(int pTab, string pUser = "admin")
        {
            // pTab picks the list, and pUser sets the rights the list runs with, which the clerk
            // tests rely on.
            mList = Ui.Tab<DriverDataBase>(Ui.SignIn(pUser), pTab);
            // Kept so Dispose closes the whole hosting window and not just the list control.
            mForm = mList.FindForm();
            return mList;
        }

        public void Dispose() { mForm?.Dispose(); }

        /// <summary>
        /// These helpers look the control up again on each use, so they always read the current
        /// list in mList.
        /// </summary>
        ListView Rows => Ui.Field<ListView>(mList, "listDriver");
        TextBox Word => Ui.Field<TextBox>(mList, "searchWord");
        string Info => Ui.Text(mList, "info");
        /// <summary>
        /// Finds a panel button by its caption. Cast throws if the panel holds anything but
        /// buttons, and First throws when no caption matches, which fails the test at the click.
        /// </summary>
        Button Button(string text) => Ui.Field<Control>(mList, "pnButton").Controls.Cast<Button>().First(b => b.Text == text);

        /// <summary>
        /// With no word typed, the search runs without a filter; the dialog tests use this to fill
        /// the list before selecting rows.
        /// </summary>
        void Search(string word = "")
        {
            Word.Text = word;
            Ui.Run(mList, "btnSearch");
        }

        /// <summary>
        /// The search button being enabled again is taken as the end of a background search.
        /// </summary>
        void WaitSearched() => Ui.WaitFor(() => Ui.Field<Button>(mList, "btnSearch").Enabled);

        /// <summary>Runs click; when the dialog of type pDialog it opens is shown, probe reads it, then it is closed.</summary>
        static string Opened(string pDialog, Action click, Func<Form, string> probe)
        {
            // seen stays null when the probe never runs, so a dialog of another type or none at
            // all fails the caller's assertion.
            string seen = null;
            // Ui.Answer wraps the click, so message boxes raised while the dialog opens or closes
            // are answered and do not block the test.
            Ui.Answer(() => Ui.Dialog<Form>(click, dlg => seen = probe(dlg), pDialog));
            return seen;
        }

        /// <summary>
        /// Each row gives the tab, the search word, the expected row count, a column key and that
        /// column's expected text. The last row searches a word with no hit, so it expects zero
        /// rows and leaves the column empty.
        /// </summary>
        [Theory]
        [InlineData(0, "김기사", 1, "지사명", "강남1지사")]
        [InlineData(1, "김기사", 1, "보험사", "현대해상")]
        [InlineData(2, "김기사", 1, "콜수제한", "999")]
        [InlineData(2, "김기사", 1, "상태변경일", "2024-01-03 09:10:00")]
        [InlineData(3, "김기사", 1, "핸드폰", "01012340001")]
        [InlineData(4, "김기사", 1, "배차제한", "해제")]
        [InlineData(5, "김기사", 1, "포인트", "100")]
        [InlineData(6, "최탁송", 1, "등록지사", "강남1지사")]
        [InlineData(0, "박대리", 0, "", "")]
        public void ListSearchShowsTheDriversOfTheRegion(int tab, string word, int count, string column, string value)
        {
            List(tab);
            Search(word);

            // With no hit, the info label must show the zero-count text instead of any row.
            Assert.Equal(count, Rows.Items.Count);
            // Both cells are read through the column keys rather than positions, so the test holds
            // whatever the column order is. Tab 2 is checked on two different columns for the same
            // driver.
            if (count > 0) Assert.Equal(new[] { word, value }, new[] { "기사명", column }.Select(c => Rows.Items[0].SubItems[Rows.Columns[c].Index].Text));
            else Assert.Equal("총 0명, 검색 결과 없음", Info);
        }

        /// <summary>
        /// The button caption opens the dialog, and an empty caption stands for a double-click on
        /// the list. field names a dialog member and expected gives its value; "n" means a
        /// DataTable whose row count must equal the number of list rows.
        /// </summary>
        [Theory]
        [InlineData(0, "신규등록", "DriverInfo", "mBranchId", "B011")]
        [InlineData(0, "", "DriverInfo", "mDriverId", "D0001")]
        [InlineData(0, "상태변경", "DriverChange", "mDriverId", "D0001")]
        [InlineData(0, "지사이관", "DriverMove", "mHeadId", "H01")]
        [InlineData(0, "이력사항", "DriverRecordData", "mDriverId", "D0001")]
        [InlineData(0, "캐쉬충전", "DriverCashInfo", "mDrBranchId", "B011")]
        [InlineData(0, "일괄캐쉬", "DriverCashBulk", "mDataTable", "n")]
        [InlineData(0, "일괄상태변경", "DriverChangeBulk", "mDataTable", "n")]
        [InlineData(0, "일괄보험", "DriverInc", "mDataTable", "n")]
        [InlineData(0, "계좌이체", "DriverAccount", "mArea", "02")]
        [InlineData(0, "컬럼설정", "Config", "", "")]
        [InlineData(1, "보험정보", "DriverInfoInc", "mDriverId", "D0001")]
        [InlineData(1, "건별보험", "DriverSimgInc", "mDataTable", "n")]
        [InlineData(1, "일괄보험", "DriverInc", "mDataTable", "n")]
        [InlineData(2, "배차/상태정보", "DriverInfoAllocState", "mDriverId", "D0001")]
        [InlineData(3, "기사정보", "DriverInfo", "mDriverId", "D0001")]
        [InlineData(4, "배차제한이력", "DriverInfoWarningHis", "mDriverId", "D0001")]
        [InlineData(6, "불량기사등록", "DriverBadReg", "mArea", "02")]
        public void ListOpensItsDialogWithTheSelectedDrivers(int tab, string button, string dialog, string field, string expected)
        {
            List(tab);
            Search();
            // Every row is selected, so dialogs that take several drivers receive as many rows as
            // the list shows.
            foreach (ListViewItem item in Rows.Items) item.Selected = true;
            // Opening a dialog may rewrite these two settings, so they are kept here and restored
            // once the dialog has closed.
            string open = Settings.Default.UOpenWin, cash = Settings.Default.UCashWin;

            string seen = Opened(dialog, () =>
            {
                // The double-click is raised through the list's protected OnDoubleClick, because
                // there is no button to click.
                if (button == "") Ui.Raise(Rows, "OnDoubleClick");
                else Button(button).PerformClick();
            }, dlg =>
            {
                // held is true when some field of the dialog refers to the list, meaning the
                // dialog was handed its list as context. DriverInfoInc is passed without that
                // check.
                bool held = dialog == "DriverInfoInc"
                    || dlg.GetType().GetFields(All).Any(f => ReferenceEquals(f.GetValue(dlg), mList));
                // An empty field name (the Config row) reads nothing, so that row checks only
                // held.
                object value = field == "" ? "" : Ui.Field(dlg, field);
                // A DataTable is reduced to its row count and other values to their text. For
                // example, a table of 5 rows gives "True:5" and a driver id gives "True:D0001".
                return held + ":" + (value is DataTable dt ? dt.Rows.Count.ToString() : value);
            });

            Settings.Default.UOpenWin = open;
            Settings.Default.UCashWin = cash;
            Settings.Default.Save();
            // For "n" rows the expectation is built from the list's own row count at this point.
            Assert.Equal("True:" + (expected == "n" ? Rows.Items.Count.ToString() : expected), seen);
        }

        /// <summary>
        /// Opens the status dialog for the first hit and runs its history search offline. The
        /// history's info label must then report the failure instead of showing stale rows.
        /// </summary>
        [Fact]
        public void StatusHistoryShowsAFailedSearch()
        {
            List(0);
            Search("김기사");
            Rows.Items[0].Selected = true;
            string open = Settings.Default.UOpenWin;
            string seen = Opened("DriverChange", () => Button("상태변경").PerformClick(), dlg =>
            {
                object his = Ui.Field(dlg, "uDriverOpenType");
                // The history control searches on its own when it appears. Waiting for its button
                // avoids running the offline search on top of that first one.
                Ui.WaitFor(() => Ui.Field<Button>(his, "btnSearch").Enabled);
                Ui.Offline(() => Ui.Run(his, "btnSearch"));
                return Ui.Text(his, "info");
            });
            Settings.Default.UOpenWin = open;
            Settings.Default.Save();
            Assert.StartsWith("Error:", seen);
        }

        [Fact]
        public void ConfigHidesShowsAndMovesColumnsAndTheListShowsThem()
        {
            // DriverData1 stores the column layout of tab 0. It is saved here and restored in
            // finally so that the layout this test writes does not carry over.
            string saved = Settings.Default.DriverData1;
            try
            {
                List(0);
                Search();
                Opened("Config", () => Button("컬럼설정").PerformClick(), dlg =>
                {
                    ListBox view = Ui.Field<ListBox>(dlg, "viewList"), hide = Ui.Field<ListBox>(dlg, "hideList");
                    // Selects the '+'-separated items by exact text and clicks the arrow through
                    // its OnClick. FindStringExact gives -1 for a missing item, and SetSelected
                    // then throws.
                    Action<ListBox, string, string> move = (lb, items, arrow) =>
                    {
                        lb.ClearSelected();
                        foreach (string name in items.Split('+')) lb.SetSelected(lb.FindStringExact(name), true);
                        Ui.Raise(Ui.Field<Control>(dlg, arrow), "OnClick");
                    };
                    // Two moves to the right and one back: after 154, of the three hidden columns
                    // only 포인트 remains hidden, which 155 checks.
                    move(view, "단말번호+포인트", "btnRight");
                    move(view, "메모", "btnRight");
                    move(hide, "단말번호+메모", "btnLeft");
                    Assert.Equal(new[] { "포인트" }, hide.Items.Cast<object>().Select(i => i.ToString()));
                    // Items moved back must not stay selected in the hidden list.
                    Assert.Empty(hide.SelectedItems);
                    // Moving 메모 up puts it ahead of 단말번호, the last-four order checked after
                    // saving.
                    move(view, "메모", "btnUp");
                    Ui.Click(dlg, "btnReg");
                    return "";
                });
                // Saving the configuration searches the list again, so the columns are read only
                // after that search ends.
                WaitSearched();

                string[] names = Rows.Columns.Cast<ColumnHeader>().Select(c => c.Name).ToArray();
                Assert.DoesNotContain("포인트", names);
                Assert.Equal(new[] { "입사일", "등록일", "메모", "단말번호" }, names.Skip(names.Length - 4));
                // The setting stores each column as name|width|alignment, joined by commas, in
                // display order.
                Assert.Contains("입사일|80|Center,등록일|135|Center,메모|150|Left,단말번호|95|Center", Settings.Default.DriverData1);
                // The cell is found by the column's new index, which shows the rows follow the
                // moved columns.
                Assert.Equal("2024-01-02", Rows.Items[0].SubItems[Array.IndexOf(names, "입사일")].Text);
            }
            finally
            {
                Settings.Default.DriverData1 = saved;
                Settings.Default.Save();
            }
        }

        [Fact]
        public void DriverConfigExactMatchAndSearchOnEnterAreSavedAndHonoured()
        {
            string saved = Settings.Default.DriverConfig;
            try
            {
                List(0);
                // The dialog stores its two radio choices as two letters in DriverConfig, checked
                // as "NY" below.
                Opened("DriverConfig", () => Button("검색설정").PerformClick(), dlg =>
                {
                    Ui.Field<RadioButton>(dlg, "chk1N").Checked = true;
                    Ui.Field<RadioButton>(dlg, "chk2Y").Checked = true;
                    Ui.Click(dlg, "btnReg");
                    return "";
                });
                Assert.Equal("NY", Settings.Default.DriverConfig);

                Word.Text = "100";
                // The button is enabled before Enter, so no search is running yet.
                Assert.True(Ui.Field<Button>(mList, "btnSearch").Enabled);
                // Enter is raised as a key press carrying '\r', the way the text box receives it.
                Ui.Raise(Word, "OnKeyPress", new KeyPressEventArgs('\r'));
                WaitSearched();
                Assert.Equal("총 0명, 검색 결과 없음", Info);

                // Changed in memory only. The next text change then starts a search without Enter,
                // and "10" finds two rows.
                Settings.Default.DriverConfig = "YN";
                Word.Text = "10";
                WaitSearched();
                Assert.Equal(2, Rows.Items.Count);
            }
            finally
            {
                Settings.Default.DriverConfig = saved;
                Settings.Default.Save();
            }
        }

        [Fact]
        public void RefusedMenuRightShowsItsMessage()
        {
            // The clerk user lacks the menu right. The cash button must show the refusal message
            // and open no DriverCashInfo.
            List(0, "clerk");
            Search();
            Rows.Items[0].Selected = true;
            Assert.Equal(new[] { "해당 메뉴에 대한 권한이 없습니다." }, Ui.Answer(() => Button("캐쉬충전").PerformClick()));
            Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f is DriverCashInfo);

            // Closes the first window before List replaces mForm with the second.
            Dispose();
            List(6, "clerk");
            // On tab 6 the refusal comes from the search button itself.
            Assert.Equal(new[] { "해당 메뉴에 대한 권한이 없습니다." }, Ui.Answer(mList, "btnSearch"));
        }
    }
}
