/*
 * Lets the user choose which list columns show and in what order, then saves that choice.
 * SaveDrvierData stores up to three data-form references and fills two list boxes from the "D" and
 * "U" user-config strings. The arrow labels move entries between the lists and reorder the visible
 * one. The save button builds a comma-separated column string from the visible list. It writes
 * that string to the settings entry of the first non-null data form, pushes it into that form,
 * reloads it, and disposes this form.
 */
using System;
using System.Windows.Forms;
using Client.Driver.Common;

namespace Client.Driver
{
    /// <summary>
    /// 설정 폼
    /// </summary>
    public partial class Config : Form
    {

        #region "Disponse"

        /// <summary>
        /// Releases the designer's component container along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region "초기화"

        public Config()
        {
            // These paint styles are set before InitializeComponent, so the controls are created
            // on a form that already paints double-buffered.
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            SetStyle(ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            InitializeComponent();
        }

        /// <summary>
        /// Only the first non-null field, checked in order 1, 2, 3, receives the saved settings in
        /// saveUserConfig.
        /// </summary>
        public DriverData1 mDriverData1;
        public DriverData2 mDriverData2;
        public DriverData3 mDriverData3;

        /// <summary>
        /// 선택되어진 폼으로부터 데이타를 전달받아 저장해둔다
        /// </summary>
        /// <param name="pData1"></param>
        /// <param name="pData2"></param>
        /// <param name="pData3"></param>
        public void SaveDrvierData(DriverData1 pData1, DriverData2 pData2, DriverData3 pData3, string pPage, string pCashAuth, int pNum)
        {
            // These references must be set before saving, or saveUserConfig stores nothing and
            // only closes the form.
            mDriverData1 = pData1;
            mDriverData2 = pData2;
            mDriverData3 = pData3;

            // The hidden list is filled first; it uses the "D" config, filtered against the "U"
            // config, so a column is never listed in both boxes.
            bindColumList(pPage, pCashAuth, "D", pNum, hideList);
            bindColumList(pPage, pCashAuth, "U", pNum, viewList);
        }

        /// <summary>
        /// 사용자설정값으로부터 목록설정에 값을 바인딩한다
        /// </summary>
        private void bindColumList(string pPage, string pCashAuth, string pMode, int pNum, ListBox lb)
        {
            // Each config entry is a comma-separated item whose first '|' part becomes the display
            // text.
            lb.DisplayMember = clsComn.ItemSet.DisplayMember;
            lb.ValueMember = clsComn.ItemSet.ValueMember;

            //데이타 설정값
            string sData = clsDefine.GetUserConfig(pPage, pMode, pCashAuth);
            // The "U" string is read even in "U" mode, where it is unused, because "D" mode needs
            // it to filter out visible columns.
            string sView = clsDefine.GetUserConfig(pPage, "U", pCashAuth);
            Boolean lvSame = true;

            //필드 불러오기
            for (int i = pNum; i < sData.Split(',').Length; i++)
            {
                // Splitting one comma-split entry on ',' again returns it unchanged, so the value
                // is the whole entry. For example, "name|0|Left" shows "name" and keeps
                // "name|0|Left" as its value.
                if (pMode == "U")
                {
                    lb.Items.Add(new clsComn.ItemSet(sData.Split(',')[i].Split('|')[0], sData.Split(',')[i].Split(',')[0]));
                }
                else
                {
                    // Entries before pNum in both strings are skipped. With pNum = 2, a "D" entry
                    // is added only if its name matches none of the "U" entries from index 2 on.
                    lvSame = true;
                    for (int j = pNum; j < sView.Split(',').Length; j++)
                    {
                        if (sData.Split(',')[i].Split('|')[0] == sView.Split(',')[j].Split('|')[0])
                        {
                            lvSame = false;
                            break;
                        }
                    }
                    if (lvSame)
                        lb.Items.Add(new clsComn.ItemSet(sData.Split(',')[i].Split('|')[0], sData.Split(',')[i].Split(',')[0]));
                }
            }

        }

        #endregion

        #region "사용자설정값 저장"

        /// <summary>
        /// 사용자 설징값을 저장한다
        /// </summary>
        private void saveUserConfig()
        {
            // The two fixed entries are always placed first, ahead of the user's visible columns.
            string sData1 = "";

            //기본값 + 사용자 설정값
            sData1 = "driverId|0|Left,기사정보|0|Left,";

            for (int i = 0; i < viewList.Items.Count; i++)
            {
                clsComn.ItemSet oItem = (clsComn.ItemSet)viewList.Items[i];
                sData1 += oItem.Value.ToString() + ",";
            }
            // This drops the trailing comma. With an empty visible list, the result is just the
            // two fixed entries.
            sData1 = sData1.Substring(0, sData1.Length - 1);

            //선택되어진 화면으로 이동한다
            if (mDriverData1 != null)
            {
                // The setting is saved before the data form is updated, so the layout persists
                // even if the reload fails.
                Properties.Settings.Default.DriverData1 = sData1;
                Properties.Settings.Default.Save();

                mDriverData1.SetListColumn(sData1);
                mDriverData1.SelectDriverReload();
            }
            else if (mDriverData2 != null)
            {
                Properties.Settings.Default.DriverData2 = sData1;
                Properties.Settings.Default.Save();

                mDriverData2.SetListColumn(sData1);
                mDriverData2.SelectDriverReload();
            }
            else if (mDriverData3 != null)
            {
                Properties.Settings.Default.DriverData3 = sData1;
                Properties.Settings.Default.Save();

                mDriverData3.SetListColumn(sData1);
                mDriverData3.SelectDriverReload();
            }

            // The form is disposed even when no data form was set, so saving also closes the
            // window.
            this.Dispose();
        }
        #endregion

        #region "컨트롤 이벤트"

        /// <summary>
        /// [◀] : 숨겨진 항목들을 보여지는 항목으로 이동시킴
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnLeft_Click(object sender, EventArgs e)
        {
            if (hideList.SelectedItems.Count == 0)
            {
                MessageBox.Show("선택된 대상이 없습니다", "설정");
            }
            else
            {
                // Copies are added first. The originals are then removed from the end of the
                // selection backwards, so the shrinking SelectedItems collection is never indexed
                // past its end.
                for (int i = 0; i < hideList.SelectedItems.Count; i++)
                {
                    clsComn.ItemSet oItem = (clsComn.ItemSet)hideList.SelectedItems[i];
                    viewList.Items.Add(new clsComn.ItemSet(oItem.Text.ToString(), oItem.Value.ToString()));
                }

                for (int i = hideList.SelectedItems.Count - 1; i >= 0; i--)
                    hideList.Items.Remove(hideList.SelectedItems[i]);
            }
        }

        /// <summary>
        /// [▶] : 보이는 항목들을 숨겨진 항목으로 이동시킴
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnRight_Click(object sender, EventArgs e)
        {
            if (viewList.SelectedItems.Count == 0)
            {
                MessageBox.Show("선택된 대상이 없습니다", "설정");
            }
            else
            {
                // Uses the same copy-then-remove-backwards order as the left move, in the other
                // direction.
                for (int i = 0; i < viewList.SelectedItems.Count; i++)
                {
                    clsComn.ItemSet oItem = (clsComn.ItemSet)viewList.SelectedItems[i];
                    hideList.Items.Add(new clsComn.ItemSet(oItem.Text.ToString(), oItem.Value.ToString()));
                }

                for (int i = viewList.SelectedItems.Count - 1; i >= 0; i--)
                    viewList.Items.Remove(viewList.SelectedItems[i]);
            }
        }

        /// <summary>
        /// [▲] : 보이는 필드는 위로...
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnUp_Click(object sender, EventArgs e)
        {
            if (viewList.SelectedItems.Count == 0)
            {
                MessageBox.Show("선택된 대상이 없습니다", "설정");
            }
            else
            {
                for (int i = 0; i < viewList.SelectedItems.Count; i++)
                {
                    // The item is removed and reinserted one slot higher; for example, index 3
                    // becomes 2. The loop returns as soon as a selected item is already at index
                    // 0.
                    int iIdx = viewList.SelectedIndices[i];
                    Object oItem = viewList.SelectedItems[i];

                    if (iIdx > 0)
                    {
                        viewList.Items.RemoveAt(iIdx);
                        viewList.Items.Insert(iIdx - 1, oItem);
                        viewList.SelectedIndex = iIdx - 1;
                    }
                    else
                    {
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// [▼] : 보이는 필드는 아래로...
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDown_Click(object sender, EventArgs e)
        {
            if (viewList.SelectedItems.Count == 0)
            {
                MessageBox.Show("선택된 대상이 없습니다", "설정");
            }
            else
            {
                // Walks the selection from the last entry so the lowest item moves first. It stops
                // when a selected item is already last in the list.
                for (int i = viewList.SelectedItems.Count - 1; i >= 0; i--)
                {
                    int iIdx = viewList.SelectedIndices[i];
                    Object oItem = viewList.SelectedItems[i];

                    if (iIdx < viewList.Items.Count - 1)
                    {
                        viewList.Items.RemoveAt(iIdx);
                        viewList.Items.Insert(iIdx + 1, oItem);
                        viewList.SelectedIndex = iIdx + 1;
                    }
                    else
                    {
                        return;
                    }
                }
            }
        }

       
        /// <summary>
        /// [설정저장] : 사용자가 선택한 설정 값을 저장한다
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnReg_Click(object sender, EventArgs e)
        {
            // All of the saving work happens in saveUserConfig, which also disposes the form.
            saveUserConfig();
        }

        #endregion

    }
}
