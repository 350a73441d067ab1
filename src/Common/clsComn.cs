using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;

namespace Client.Driver.Common
{
    /// <summary>
    /// 공통 함수 모음 (DB명, 서버 코드목록, 사용자 설정값, 유효성 체크, 엑셀 저장)
    /// </summary>
    public class clsComn
    {
        #region "내부 상수"

        // WriteExcel 이 실패했을 때 threadMode 에 넣는 값. clsDefine.FnInfo 의 어느 값(0,1,2)과도
        // 다르므로 호출한 화면의 완료 처리에서 "엑셀다운이 완료되었습니다"가 나오지 않는다.
        private const int FN_NONE = -1;

        // .xls(BIFF8) 한 시트의 최대 행 수
        private const int XLS_MAX_ROWS = 65536;

        // 기사명 길이 (글자 수)
        private const int DRV_NAME_MIN = 2;
        private const int DRV_NAME_MAX = 20;

        #endregion

        #region "목록 항목 클래스"

        /// <summary>
        /// ListBox 항목 (설정 화면의 보임필드/숨김필드). Text = 컬럼명, Value = "name|width|align"
        /// </summary>
        public class ItemSet
        {
            public const string DisplayMember = "Text";
            public const string ValueMember = "Value";

            private string mText;
            private string mValue;

            public ItemSet(string pText, string pValue)
            {
                mText = pText;
                mValue = pValue;
            }

            public string Text
            {
                get { return mText; }
            }

            public string Value
            {
                get { return mValue; }
            }

            public override string ToString()
            {
                return mText;
            }
        }

        /// <summary>
        /// 콤보박스 바인딩용 항목 (LName = 표시명, SName = 값)
        /// </summary>
        public class USState
        {
            private string mLName;
            private string mSName;

            public USState(string pLName, string pSName)
            {
                mLName = pLName;
                mSName = pSName;
            }

            public string LName
            {
                get { return mLName; }
            }

            public string SName
            {
                get { return mSName; }
            }

            public override string ToString()
            {
                return mLName;
            }
        }

        #endregion

        #region "DB명"

        /// <summary>
        /// 지역(area)의 업무 DB명. 지역이 없으면 공통 DB(INT_Main)
        /// </summary>
        public static string GetDbName(string pArea)
        {
            if (pArea == null || pArea.Trim() == "") return "INT_Main";
            return "INT_" + pArea.Trim();
        }

        /// <summary>
        /// 지역(area)의 배차 DB명
        /// </summary>
        public static string GetDbAllocName(string pArea)
        {
            if (pArea == null || pArea.Trim() == "") return "ALLOC_Main";
            return "ALLOC_" + pArea.Trim();
        }

        #endregion

        #region "서버 코드목록"

        /// <summary>
        /// 공통코드 목록 (106 보험사, 289 가입상태, 290 보험유형 ...). 컬럼 name, value
        /// </summary>
        public static DataTable GetCodeList(string pCodeGroup)
        {
            StringBuilder sPara = new StringBuilder("");
            sPara.AppendFormat("codeGroup,string,{0}|", pCodeGroup);

            CS_Driver_Biz biz = new CS_Driver_Biz();
            DataSet ds = biz.Driver_NTx_DataSet("sp_cmm_selectCodeList", "INT_Main", sPara.ToString(), 0, "", "");

            return FirstTable(ds);
        }

        /// <summary>
        /// 은행 목록. pKind "" = 지역(pCity)의 가상계좌 은행, "R" = 실계좌 은행. 컬럼 name, value
        /// </summary>
        public static DataTable GetBankList(string pKind, string pCity)
        {
            StringBuilder sPara = new StringBuilder("");
            sPara.AppendFormat("kind,string,{0}|", pKind);
            sPara.AppendFormat("city,string,{0}|", pCity);

            CS_Driver_Biz biz = new CS_Driver_Biz();
            DataSet ds = biz.Driver_NTx_DataSet("sp_cmm_selectBankList", "INT_Main", sPara.ToString(), 0, "", "");

            return FirstTable(ds);
        }

        /// <summary>
        /// 은행 콤보(GetBankList 로 바인딩된)에서 은행코드 pCode 를 선택한다.
        /// 목록에 없으면 pKind/pCity 목록으로 다시 바인딩한 뒤 찾는다 (기사의 지역이 화면 지역과 다를 때).
        /// 코드가 없거나 끝내 못 찾으면 값이 ""인 행(선택), 없으면 첫 행을 선택한다.
        /// </summary>
        public static void GetBank(ComboBox pCombo, string pCode, string pKind, string pCity)
        {
            if (pCombo == null) return;
            string sCode = (pCode == null) ? "" : pCode.Trim();

            int idx = FindValueIndex(pCombo, sCode);
            if (idx < 0 && sCode != "")
            {
                // 기사 지역의 은행목록으로 다시 바인딩
                try
                {
                    DataTable dt = GetBankList(pKind, pCity);
                    if (dt.Rows.Count > 0)
                    {
                        if (pCombo.DisplayMember == "") pCombo.DisplayMember = "name";
                        if (pCombo.ValueMember == "") pCombo.ValueMember = "value";
                        pCombo.DataSource = dt;
                        idx = FindValueIndex(pCombo, sCode);
                    }
                }
                catch (Exception)
                {
                    idx = -1;
                }
            }

            if (idx < 0) idx = FindValueIndex(pCombo, "");
            if (idx < 0 && pCombo.Items.Count > 0) idx = 0;

            pCombo.SelectedIndex = idx;
        }

        #endregion

        #region "사용자 설정값"

        /// <summary>
        /// 검색 설정값(Settings.DriverConfig)의 i번째 글자. 0 = 사번 유사검색(Y)/일치검색(N), 1 = 엔터 시에만 검색(Y/N).
        /// 설정값이 짧으면 ""
        /// </summary>
        public static string GetConfig(int pIndex)
        {
            string sConfig = Properties.Settings.Default.DriverConfig;
            if (sConfig == null || pIndex < 0 || pIndex >= sConfig.Length) return "";
            return sConfig.Substring(pIndex, 1);
        }

        /// <summary>
        /// 날짜 설정 메뉴의 기간 "시작|종료" (yyyy-MM-dd)
        /// 0 = 오늘, 1 = 어제, 2 = 일주일전~오늘, 3 = 한달전~오늘, 4 = 이번달 1일~말일
        /// </summary>
        public static string GetDateConfig(int pType)
        {
            DateTime today = DateTime.Now.Date;
            DateTime sDate = today;
            DateTime eDate = today;

            switch (pType)
            {
                case 0:     // 오늘
                    break;
                case 1:     // 어제
                    sDate = today.AddDays(-1);
                    eDate = today.AddDays(-1);
                    break;
                case 2:     // 일주일전
                    sDate = today.AddDays(-7);
                    break;
                case 3:     // 한달전
                    sDate = today.AddMonths(-1);
                    break;
                case 4:     // 1일~말일
                    sDate = new DateTime(today.Year, today.Month, 1);
                    eDate = sDate.AddMonths(1).AddDays(-1);
                    break;
            }

            return sDate.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture) + "|" + eDate.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
        }

        #endregion

        #region "유효성 체크"

        /// <summary>
        /// 주민등록번호(13자리, 구분자 없음) 체크. 정상이면 "", 아니면 표시할 메시지
        /// 생년월일, 성별자리, 검증번호(마지막 자리)를 확인한다
        /// </summary>
        public static string CheckSocialNum(string pSocialNum)
        {
            string s = (pSocialNum == null) ? "" : pSocialNum.Trim();

            if (s.Length != 13 || !Regex.IsMatch(s, "^[0-9]{13}$"))
                return "주민등록번호는 숫자 13자리를 입력하셔야 합니다";

            int[] d = new int[13];
            for (int i = 0; i < 13; i++) d[i] = s[i] - '0';

            // 성별자리로 세기 구분 (1,2,5,6 = 1900년대 / 3,4,7,8 = 2000년대 / 9,0 = 1800년대)
            int century;
            switch (d[6])
            {
                case 1: case 2: case 5: case 6: century = 1900; break;
                case 3: case 4: case 7: case 8: century = 2000; break;
                default: century = 1800; break;
            }

            int year = century + d[0] * 10 + d[1];
            int month = d[2] * 10 + d[3];
            int day = d[4] * 10 + d[5];

            if (month < 1 || month > 12 || day < 1 || day > DateTime.DaysInMonth(year, month))
                return "주민등록번호의 생년월일이 올바르지 않습니다";
            if (new DateTime(year, month, day) > DateTime.Now.Date)
                return "주민등록번호의 생년월일이 올바르지 않습니다";

            // 검증번호 : 앞 12자리 x (2,3,4,5,6,7,8,9,2,3,4,5)
            int[] weight = new int[] { 2, 3, 4, 5, 6, 7, 8, 9, 2, 3, 4, 5 };
            int sum = 0;
            for (int i = 0; i < 12; i++) sum += d[i] * weight[i];

            int check;
            if (d[6] >= 5 && d[6] <= 8)
                check = (13 - (sum % 11)) % 10;    // 외국인등록번호
            else
                check = (11 - (sum % 11)) % 10;    // 주민등록번호

            if (check != d[12])
                return "유효하지 않은 주민등록번호입니다";

            return "";
        }

        /// <summary>
        /// 기사명 길이 체크 (공백 제외 앞뒤, 2~20자). 정상이면 "", 아니면 메시지
        /// </summary>
        public static string CheckDrvNameLength(string pName)
        {
            string s = (pName == null) ? "" : pName.Trim();

            if (s.Length == 0)
                return "기사명을 입력하십시오";
            if (s.Length < DRV_NAME_MIN)
                return "기사명은 " + DRV_NAME_MIN + "자 이상 입력하셔야 합니다";
            if (s.Length > DRV_NAME_MAX)
                return "기사명은 " + DRV_NAME_MAX + "자 이하로 입력하셔야 합니다 (현재 " + s.Length + "자)";

            return "";
        }

        /// <summary>
        /// 기사명 문자 체크 (한글 완성형, 영문자, 공백만 허용). 정상이면 "", 아니면 메시지
        /// 호출하는 쪽에서 "\n한글과 영문자, 공백만 가능합니다." 를 덧붙인다
        /// </summary>
        public static string CheckDrvNameChar(string pName)
        {
            string s = (pName == null) ? "" : pName;
            StringBuilder sbBad = new StringBuilder("");

            foreach (char c in s)
            {
                bool ok = (c >= '\uAC00' && c <= '\uD7A3')      // 한글 완성형
                       || (c >= 'A' && c <= 'Z')
                       || (c >= 'a' && c <= 'z')
                       || c == ' ';
                if (!ok && sbBad.ToString().IndexOf(c) < 0) sbBad.Append(c);
            }

            if (sbBad.Length > 0)
                return "기사명에 사용할 수 없는 문자가 있습니다 [" + sbBad.ToString() + "]";

            return "";
        }

        /// <summary>
        /// 휴대폰(단말)번호 체크 : 01[016789] + 3~4자리 + 4자리. '-'와 공백은 무시한다
        /// </summary>
        public static bool chkPhoneNum(string pPhoneNum)
        {
            if (pPhoneNum == null) return false;
            string s = pPhoneNum.Replace("-", "").Replace(" ", "").Trim();
            return Regex.IsMatch(s, "^01[016789][0-9]{3,4}[0-9]{4}$");
        }

        /// <summary>
        /// 도로교통공단 운전면허 유효성 조회 (서버 경유).
        /// 결과코드(27902 정상, 27903 면허번호 이상, 27904 유효하지않은 번호, 27905 분실, 27906 재교부,
        /// 27907 인적정보이상, 27910 끝번호불일치 ...) 또는 5자를 넘는 오류문구를 돌려준다
        /// </summary>
        public static string CheckLicenseNum(string pDriverName, string pSocialNo1, string pSocialNo2, string pLicenseNum)
        {
            try
            {
                StringBuilder sPara = new StringBuilder("");
                sPara.AppendFormat("driverName,string,{0}|", pDriverName);
                sPara.AppendFormat("socialNo1,string,{0}|", pSocialNo1);
                sPara.AppendFormat("socialNo2,string,{0}|", pSocialNo2);
                sPara.AppendFormat("licenseNum,string,{0}|", pLicenseNum);

                CS_Driver_Biz biz = new CS_Driver_Biz();
                string sResult = biz.Driver_Tx_String("sp_cmm_checkLicenseNum", "INT_Main", sPara.ToString(), 0, "", "");

                if (sResult == null || sResult.Trim() == "")
                    return "면허 유효성 조회 결과가 없습니다";

                return sResult.Trim();
            }
            catch (Exception ex)
            {
                return "면허 유효성 조회 중 오류가 발생하였습니다\n" + ex.Message;
            }
        }

        #endregion

        #region "엑셀 저장"

        /// <summary>
        /// 엑셀 저장 대화상자 설정 (*.xls, 파일명 = 접두어 + 오늘날짜)
        /// </summary>
        public static void SaveExcel(ref SaveFileDialog pSaveFile, string pPrefix)
        {
            if (pSaveFile == null) pSaveFile = new SaveFileDialog();

            string sDir = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
            if (sDir == null || sDir == "" || !Directory.Exists(sDir)) sDir = Environment.CurrentDirectory;

            pSaveFile.Filter = "MS Excel(*.xls)|*.xls|All Files(*.*)|*.*";
            pSaveFile.FilterIndex = 1;
            pSaveFile.DefaultExt = "xls";
            pSaveFile.AddExtension = true;
            pSaveFile.OverwritePrompt = true;
            pSaveFile.InitialDirectory = sDir;
            pSaveFile.FileName = pPrefix + DateTime.Now.ToString("yyyyMMdd", CultureInfo.InvariantCulture) + ".xls";
            pSaveFile.Title = "파일 이름을 선택해주세요.";
        }

        /// <summary>
        /// 리스트뷰의 보이는 컬럼(폭 > 0)과 행들을 .xls 로 저장한다 (BackgroundWorker 에서 호출).
        /// 실패하면 메시지를 보이고 pThreadMode 를 -1 로 바꿔 완료 메시지가 나오지 않게 한다.
        /// </summary>
        public static void WriteExcel(ListView pList, List<ListViewItem> pRows, ref int pThreadMode, string pFile)
        {
            try
            {
                List<ExcelColumn> cols = GetExcelColumns(pList);

                HSSFWorkbook wb = new HSSFWorkbook();
                ICellStyle headStyle = HeadStyle(wb);
                ICellStyle numStyle = wb.CreateCellStyle();
                numStyle.DataFormat = wb.CreateDataFormat().GetFormat("#,##0");

                int sheetNo = 0;
                ISheet sheet = null;
                int r = 0;
                int count = (pRows == null) ? 0 : pRows.Count;

                for (int i = 0; i <= count; i++)
                {
                    if (sheet == null || r >= XLS_MAX_ROWS)
                    {
                        // 시트마다 제목행
                        sheetNo++;
                        sheet = wb.CreateSheet(sheetNo == 1 ? "Sheet1" : "Sheet" + sheetNo);
                        IRow head = sheet.CreateRow(0);
                        for (int c = 0; c < cols.Count; c++)
                        {
                            ICell cell = head.CreateCell(c);
                            cell.SetCellValue(cols[c].Text);
                            cell.CellStyle = headStyle;
                            sheet.SetColumnWidth(c, ColumnWidth(cols[c].Width / 7, cols[c].Text));
                        }
                        r = 1;
                    }
                    if (i == count) break;

                    ListViewItem item = pRows[i];
                    if (item == null) continue;

                    IRow row = sheet.CreateRow(r++);
                    for (int c = 0; c < cols.Count; c++)
                    {
                        int sub = cols[c].Index;
                        string text = (sub < item.SubItems.Count && item.SubItems[sub].Text != null) ? item.SubItems[sub].Text : "";
                        ICell cell = row.CreateCell(c);

                        double num;
                        if (cols[c].Right && IsNumberText(text, out num))
                        {
                            cell.SetCellValue(num);
                            cell.CellStyle = numStyle;
                        }
                        else
                        {
                            cell.SetCellValue(text);
                        }
                    }
                }

                SaveWorkbook(wb, pFile);
            }
            catch (Exception ex)
            {
                pThreadMode = FN_NONE;
                MessageBox.Show("엑셀다운이 실패되었습니다\n" + ex.Message, "파일다운");
            }
        }

        #endregion

        #region "내부 함수"

        /// <summary>
        /// 서버 결과의 첫 테이블. 결과가 없으면 name/value 컬럼만 있는 빈 테이블
        /// </summary>
        private static DataTable FirstTable(DataSet pDs)
        {
            if (pDs != null && pDs.Tables.Count > 0 && pDs.Tables[0] != null)
                return pDs.Tables[0];

            DataTable dt = new DataTable();
            dt.Columns.Add("name", typeof(string));
            dt.Columns.Add("value", typeof(string));
            return dt;
        }

        /// <summary>
        /// 콤보 항목 중 값이 pValue 인 항목의 위치 (없으면 -1)
        /// </summary>
        private static int FindValueIndex(ComboBox pCombo, string pValue)
        {
            for (int i = 0; i < pCombo.Items.Count; i++)
            {
                string v = "";
                object item = pCombo.Items[i];

                if (item is DataRowView)
                {
                    DataRowView drv = (DataRowView)item;
                    string col = (pCombo.ValueMember != "" && drv.Row.Table.Columns.Contains(pCombo.ValueMember)) ? pCombo.ValueMember : "value";
                    if (drv.Row.Table.Columns.Contains(col)) v = drv[col].ToString();
                }
                else if (item != null)
                {
                    v = item.ToString();
                }

                if (v.Trim() == pValue) return i;
            }
            return -1;
        }

        /// <summary>
        /// 엑셀로 내보낼 컬럼 정보
        /// </summary>
        private class ExcelColumn
        {
            public int Index;       // SubItems 위치
            public string Text;     // 제목
            public int Width;       // 폭(px)
            public bool Right;      // 오른쪽 정렬(숫자) 컬럼
        }

        /// <summary>
        /// 리스트뷰의 보이는 컬럼을 화면 순서(DisplayIndex)대로. UI 스레드에서 읽는다
        /// </summary>
        private static List<ExcelColumn> GetExcelColumns(ListView pList)
        {
            Func<List<ExcelColumn>> read = delegate
            {
                List<ExcelColumn> list = new List<ExcelColumn>();
                foreach (ColumnHeader ch in pList.Columns)
                {
                    if (ch.Width == 0) continue;     // 숨김 컬럼

                    ExcelColumn col = new ExcelColumn();
                    col.Index = ch.Index;
                    col.Text = (ch.Text ?? "").Replace(" △", "").Replace(" ▽", "");
                    col.Width = ch.Width;
                    col.Right = (ch.TextAlign == System.Windows.Forms.HorizontalAlignment.Right);
                    col.Text = col.Text.Trim();
                    list.Add(col);
                }

                // 화면에 보이는 순서
                Dictionary<int, int> order = new Dictionary<int, int>();
                foreach (ColumnHeader ch in pList.Columns) order[ch.Index] = ch.DisplayIndex;
                list.Sort(delegate (ExcelColumn a, ExcelColumn b) { return order[a.Index].CompareTo(order[b.Index]); });
                return list;
            };

            if (pList.InvokeRequired)
                return (List<ExcelColumn>)pList.Invoke(read);
            return read();
        }

        /// <summary>
        /// 오른쪽 정렬 컬럼의 값이 숫자(천단위 ',' 허용)이면 숫자 셀로 쓴다. 앞자리 0이 있는 값은 문자로 둔다
        /// </summary>
        private static bool IsNumberText(string pText, out double pNum)
        {
            pNum = 0;
            string s = pText.Replace(",", "").Trim();
            if (s == "") return false;
            if (s.Length > 1 && s[0] == '0' && s[1] != '.') return false;
            if (s.Length > 15) return false;
            return double.TryParse(s, NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out pNum);
        }

        /// <summary>
        /// 제목행 스타일 (굵게, 회색 바탕, 가운데)
        /// </summary>
        private static ICellStyle HeadStyle(IWorkbook pWb)
        {
            IFont font = pWb.CreateFont();
            font.IsBold = true;

            ICellStyle style = pWb.CreateCellStyle();
            style.SetFont(font);
            style.Alignment = NPOI.SS.UserModel.HorizontalAlignment.Center;
            style.FillForegroundColor = NPOI.HSSF.Util.HSSFColor.Grey25Percent.Index;
            style.FillPattern = FillPattern.SolidForeground;
            return style;
        }

        /// <summary>
        /// 엑셀 컬럼폭 (1/256 글자 단위). 한글은 2글자로 센다
        /// </summary>
        private static int ColumnWidth(int pChars, string pText)
        {
            int len = 0;
            foreach (char c in (pText ?? "")) len += (c > 0x7F) ? 2 : 1;

            int w = Math.Max(Math.Max(pChars, len + 2), 8);
            if (w > 255) w = 255;
            return w * 256;
        }

        /// <summary>
        /// 통합문서를 파일로 저장한다
        /// </summary>
        private static void SaveWorkbook(HSSFWorkbook pWb, string pFile)
        {
            using (FileStream fs = new FileStream(pFile, FileMode.Create, FileAccess.Write))
            {
                pWb.Write(fs, true);
            }
            pWb.Close();
        }

        #endregion
    }
}
