using System;
using System.Collections;
using System.Globalization;
using System.Windows.Forms;

namespace Client.MngComn.Common
{
    /// <summary>
    /// 리스트뷰 컬럼 정렬 (ListViewItemSorter).
    /// 두 값이 모두 숫자(천단위 ',' 허용)이면 숫자로, 모두 날짜이면 날짜로, 아니면 문자로 비교한다
    /// </summary>
    public class clsSorting : IComparer
    {
        private int mColumn;            // 정렬 컬럼 위치
        private bool mDesc;             // 내림차순
        private string mColumnText;     // 컬럼 제목

        /// <summary>
        /// pColumn : 컬럼 위치, pOrder : "asc" / "desc", pColumnText : 컬럼 제목
        /// </summary>
        public clsSorting(int pColumn, string pOrder, string pColumnText)
        {
            mColumn = pColumn;
            mDesc = (pOrder != null && pOrder.Trim().ToLower() == "desc");
            mColumnText = pColumnText;
        }

        public int Compare(object x, object y)
        {
            string a = GetText(x);
            string b = GetText(y);

            int result = CompareText(a, b);
            return mDesc ? -result : result;
        }

        #region "내부 함수"

        private string GetText(object pItem)
        {
            ListViewItem item = pItem as ListViewItem;
            if (item == null) return "";
            if (mColumn < 0 || mColumn >= item.SubItems.Count) return "";
            return (item.SubItems[mColumn].Text ?? "").Trim();
        }

        private static int CompareText(string a, string b)
        {
            // 빈 값은 앞으로
            if (a == "" || b == "")
                return (a == "" ? 0 : 1) - (b == "" ? 0 : 1);

            decimal na, nb;
            if (TryNumber(a, out na) && TryNumber(b, out nb))
                return na.CompareTo(nb);

            DateTime da, db;
            if (TryDate(a, out da) && TryDate(b, out db))
                return da.CompareTo(db);

            return string.Compare(a, b, StringComparison.CurrentCulture);
        }

        private static bool TryNumber(string s, out decimal n)
        {
            string t = s.Replace(",", "").Replace("원", "").Replace("%", "").Trim();
            return decimal.TryParse(t, NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out n);
        }

        private static bool TryDate(string s, out DateTime d)
        {
            // 숫자만으로 된 값(전화번호 등)은 날짜로 보지 않는다
            if (s.IndexOfAny(new char[] { '-', '/', '.', ':' }) < 0)
            {
                d = DateTime.MinValue;
                return false;
            }
            return DateTime.TryParse(s, CultureInfo.CurrentCulture, DateTimeStyles.None, out d)
                || DateTime.TryParse(s, CultureInfo.InvariantCulture, DateTimeStyles.None, out d);
        }

        #endregion
    }
}
