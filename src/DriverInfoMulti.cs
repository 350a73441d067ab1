/*
 * Shows the branch's multi-order groups as a check list and converts between checked items and a
 * comma-joined string of group codes. SetItem stores the group table and fills the list in row
 * order, so list index i stands for row i; SetInfo checks items from a code string and GetMulti
 * writes the checked codes back to mMultiId. SetItem must run before SetInfo or GetMulti, since
 * both index the stored table.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Client.Driver
{
    /// <summary>
    /// 멀티오더: 기사가 함께 받는 멀티오더 그룹 (지사가 멀티오더를 쓸 때만 선택). mMultiId 는 ',' 로 묶은 그룹코드
    /// </summary>
    public class DriverInfoMulti : System.Windows.Forms.UserControl
    {
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckedListBox multiList;
        /// <summary>
        /// Kept so a list index maps back to its CD column; rows and items share one order.
        /// </summary>
        private DataTable mMulti;

        public string mMultiId = "";

        public DriverInfoMulti()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.multiList = new System.Windows.Forms.CheckedListBox();
            this.SuspendLayout();
            this.label1.BackColor = System.Drawing.Color.Azure;
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label1.Location = new System.Drawing.Point(3, 7);
            this.label1.Size = new System.Drawing.Size(70, 21);
            this.label1.Text = "멀티오더";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.multiList.CheckOnClick = true;
            this.multiList.Location = new System.Drawing.Point(75, 7);
            this.multiList.MultiColumn = true;
            this.multiList.Name = "multiList";
            this.multiList.Size = new System.Drawing.Size(610, 68);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.multiList);
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Name = "DriverInfoMulti";
            this.Size = new System.Drawing.Size(691, 80);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// 지사의 멀티오더 그룹 목록 (CD, NM)
        /// </summary>
        public void SetItem(DataTable pMulti)
        {
            mMulti = pMulti;
            multiList.Items.Clear();
            foreach (DataRow pRow in pMulti.Rows) multiList.Items.Add(pRow["NM"].ToString());
        }

        public void SetInfoClear(string pMultiOrderYN)
        {
            for (int i = 0; i < multiList.Items.Count; i++) multiList.SetItemChecked(i, false);
            // The list is cleared and disabled unless pMultiOrderYN is "Y"; the items stay loaded.
            multiList.Enabled = pMultiOrderYN == "Y";
            mMultiId = "";
        }

        public void SetInfo(string pMultiId)
        {
            // Example: "A,C" checks the rows whose CD is A or C and unchecks all others; codes are
            // compared exactly, so a space after a comma stops a match.
            string[] pIds = pMultiId.Split(',');
            for (int i = 0; i < multiList.Items.Count; i++)
                multiList.SetItemChecked(i, Array.IndexOf(pIds, mMulti.Rows[i]["CD"].ToString()) > -1);
        }

        public void GetMulti()
        {
            mMultiId = "";
            // CheckedIndices come in list order, so rows 0 (A) and 2 (C) checked give "A,C"; with
            // none checked mMultiId stays empty. Checks are read whether or not the list is
            // enabled.
            foreach (int i in multiList.CheckedIndices)
                mMultiId += (mMultiId == "" ? "" : ",") + mMulti.Rows[i]["CD"].ToString();
        }
    }
}
