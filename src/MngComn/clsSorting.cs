using System;
using System.Collections;
using System.Globalization;
using System.Windows.Forms;

namespace Client.MngComn.Common
{
    /// <summary>
    /// 리스트뷰 컬럼 정렬 (ListViewItemSorter).
    /// 두 값이 모두 숫자(천단위 ',' 허용)이면 숫자로, 아니면 문자로 비교한다
    /// </summary>
    public class clsSorting : IComparer
    {
        private int mColumn;            // 정렬 컬럼 위치
        private bool mDesc;             // 내림차순

        /// <summary>
        /// pColumn : 컬럼 위치, pOrder : "asc" / "desc", pColumnText : 컬럼 제목
        /// </summary>
        public clsSorting(int pColumn, string pOrder, string pColumnText)
        {
            mColumn = pColumn;
            mDesc = (pOrder == "desc");
        }

        public int Compare(object x, object y)
        {
            string a = ((ListViewItem)x).SubItems[mColumn].Text;
            string b = ((ListViewItem)y).SubItems[mColumn].Text;

            decimal na, nb;
            int result;
            if (decimal.TryParse(a, NumberStyles.Number, CultureInfo.InvariantCulture, out na)
                && decimal.TryParse(b, NumberStyles.Number, CultureInfo.InvariantCulture, out nb))
                result = na.CompareTo(nb);
            else
                result = string.Compare(a, b, StringComparison.CurrentCulture);
            return mDesc ? -result : result;
        }
    }
}
