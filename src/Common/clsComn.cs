using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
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
        /// 지역(area)의 업무 DB명
        /// </summary>
        public static string GetDbName(string pArea)
        {
            return "INT_" + pArea;
        }

        /// <summary>
        /// 지역(area)의 배차 DB명
        /// </summary>
        public static string GetDbAllocName(string pArea)
        {
            return "ALLOC_" + pArea;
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

            return ds.Tables[0];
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

            return ds.Tables[0];
        }

        /// <summary>
        /// 은행 콤보를 pKind/pCity 의 은행목록(기사의 지역)으로 바인딩하고 은행코드 pCode 를 선택한다. 없으면 첫 행
        /// </summary>
        public static void GetBank(ComboBox pCombo, string pCode, string pKind, string pCity)
        {
            pCombo.DataSource = GetBankList(pKind, pCity);
            pCombo.SelectedValue = pCode;
            if (pCombo.SelectedIndex == -1 && pCombo.Items.Count > 0) pCombo.SelectedIndex = 0;
        }

        #endregion

        #region "사용자 설정값"

        /// <summary>
        /// 검색 설정값(Settings.DriverConfig)의 i번째 글자. 0 = 사번 유사검색(Y)/일치검색(N), 1 = 엔터 시에만 검색(Y/N).
        /// 설정값이 아직 없으면("") ""
        /// </summary>
        public static string GetConfig(int pIndex)
        {
            string sConfig = Properties.Settings.Default.DriverConfig;
            if (pIndex >= sConfig.Length) return "";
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
            string s = pSocialNum.Trim();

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
            string s = pName.Trim();

            if (s.Length == 0)
                return "기사명을 입력하십시오";
            if (s.Length < 2)
                return "기사명은 2자 이상 입력하셔야 합니다";
            if (s.Length > 20)
                return "기사명은 20자 이하로 입력하셔야 합니다 (현재 " + s.Length + "자)";

            return "";
        }

        /// <summary>
        /// 기사명 문자 체크 (한글 완성형, 영문자, 공백만 허용). 정상이면 "", 아니면 메시지
        /// 호출하는 쪽에서 "\n한글과 영문자, 공백만 가능합니다." 를 덧붙인다
        /// </summary>
        public static string CheckDrvNameChar(string pName)
        {
            StringBuilder sbBad = new StringBuilder("");

            foreach (char c in pName)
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
            string s = pPhoneNum.Replace("-", "").Replace(" ", "").Trim();
            return Regex.IsMatch(s, "^01[016789][0-9]{3,4}[0-9]{4}$");
        }

        /// <summary>
        /// 도로교통공단 운전면허 유효성 조회 (서버 경유).
        /// 결과코드(27902 정상, 27903 면허번호 이상, 27904 유효하지않은 번호, 27905 분실, 27906 재교부,
        /// 27907 인적정보이상, 27910 끝번호불일치 ...)를 돌려준다
        /// </summary>
        public static string CheckLicenseNum(string pDriverName, string pSocialNo1, string pSocialNo2, string pLicenseNum)
        {
            StringBuilder sPara = new StringBuilder("");
            sPara.AppendFormat("driverName,string,{0}|", pDriverName);
            sPara.AppendFormat("socialNo1,string,{0}|", pSocialNo1);
            sPara.AppendFormat("socialNo2,string,{0}|", pSocialNo2);
            sPara.AppendFormat("licenseNum,string,{0}|", pLicenseNum);

            CS_Driver_Biz biz = new CS_Driver_Biz();
            return biz.Driver_Tx_String("sp_cmm_checkLicenseNum", "INT_Main", sPara.ToString(), 0, "", "");
        }

        #endregion

        #region "엑셀 저장"

        /// <summary>
        /// 엑셀 저장 대화상자 설정 (*.xls, 파일명 = 접두어 + 오늘날짜)
        /// </summary>
        public static void SaveExcel(ref SaveFileDialog pSaveFile, string pPrefix)
        {
            pSaveFile.Filter = "MS Excel(*.xls)|*.xls|All Files(*.*)|*.*";
            pSaveFile.DefaultExt = "xls";
            pSaveFile.FileName = pPrefix + DateTime.Now.ToString("yyyyMMdd", CultureInfo.InvariantCulture) + ".xls";
            pSaveFile.Title = "파일 이름을 선택해주세요.";
        }

        /// <summary>
        /// 리스트뷰의 컬럼과 행들을 .xls 로 저장한다 (BackgroundWorker 에서 호출).
        /// 실패하면 메시지를 보이고 pThreadMode 를 -1 로 바꿔 완료 메시지가 나오지 않게 한다.
        /// </summary>
        public static void WriteExcel(ListView pList, List<ListViewItem> pRows, ref int pThreadMode, string pFile)
        {
            try
            {
                List<string> head = new List<string>();
                foreach (ColumnHeader ch in pList.Columns) head.Add(ch.Text);

                List<IList<string>> rows = new List<IList<string>>();
                foreach (ListViewItem item in pRows)
                {
                    List<string> values = new List<string>();
                    foreach (ListViewItem.ListViewSubItem sub in item.SubItems) values.Add(sub.Text);
                    rows.Add(values);
                }

                SaveXls(pFile, "Sheet1", head, rows);
            }
            catch (Exception ex)
            {
                pThreadMode = -1;
                MessageBox.Show("엑셀다운이 실패되었습니다\n" + ex.Message, "파일다운");
            }
        }

        /// <summary>
        /// 시트 하나의 .xls 파일 : 1행 제목(pHead), 이후 pRows (모두 문자 셀)
        /// </summary>
        internal static void SaveXls(string pFile, string pSheet, IList<string> pHead, IEnumerable<IList<string>> pRows)
        {
            HSSFWorkbook wb = new HSSFWorkbook();
            ISheet sheet = wb.CreateSheet(pSheet);
            int r = 0;
            foreach (IList<string> values in new IList<string>[] { pHead }.Concat(pRows))
            {
                IRow row = sheet.CreateRow(r++);
                for (int c = 0; c < values.Count; c++)
                    row.CreateCell(c).SetCellValue(values[c]);
            }
            using (FileStream fs = new FileStream(pFile, FileMode.Create, FileAccess.Write))
            {
                wb.Write(fs);
            }
        }

        #endregion
    }
}
