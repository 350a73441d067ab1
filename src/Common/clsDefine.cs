using System;
using System.Collections.Generic;
using System.Data;

namespace Client.Driver.Common
{
    /// <summary>
    /// 고정 코드목록, 목록화면 컬럼 설정, 엑셀(샘플/실패) 파일 저장
    /// </summary>
    public class clsDefine
    {
        #region "기능정보"

        /// <summary>
        /// BackgroundWorker 작업 구분 (thread_mode 와 비교)
        /// 0이면 검색 1이면 일괄등록 2이면 파일다운
        /// </summary>
        public class FnInfo
        {
            public int mFnSearch = 0;   // 검색
            public int mFnBulk = 1;     // 일괄등록
            public int mFnDown = 2;     // 파일다운
        }

        #endregion

        #region "기사정보 코드"

        /// <summary>
        /// 기사등급 (driverGrade, 문자)
        /// </summary>
        public static DataTable GetGrade()
        {
            return MakeTable(new string[,] {
                { "일반", "N" },
                { "우수", "A" },
                { "최우수", "S" },
                { "신입", "B" },
                { "주의", "W" }
            });
        }

        /// <summary>
        /// 기사그룹 (driverGroup, 숫자)
        /// </summary>
        public static DataTable GetGroup()
        {
            return MakeTable(new string[,] {
                { "미지정", "0" },
                { "A조", "1" },
                { "B조", "2" },
                { "C조", "3" },
                { "D조", "4" }
            });
        }

        /// <summary>
        /// 로그인유형 (컬럼 loginType / loginTypeName). 값이 ""(또는 서버의 " ")이면 미지정
        /// </summary>
        public static DataTable GetLoginType()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("loginType", typeof(string));
            dt.Columns.Add("loginTypeName", typeof(string));

            dt.Rows.Add("", "-선택-");
            dt.Rows.Add("D", "주간");
            dt.Rows.Add("N", "야간");
            dt.Rows.Add("A", "종일");
            return dt;
        }

        /// <summary>
        /// 근무형태 (DriverWorkType). 값 ""(또는 서버의 " ")이면 미지정
        /// </summary>
        public static DataTable GetDriverWorkType()
        {
            return MakeTable(new string[,] {
                { "-선택-", "" },
                { "상근", "1" },
                { "비상근", "2" },
                { "단기", "3" }
            });
        }

        /// <summary>
        /// 기사구분 (driverPart, 숫자). "0" = 선택안함
        /// </summary>
        public static DataTable GetDriverPart()
        {
            return MakeTable(new string[,] {
                { "-선택-", "0" },
                { "전업", "1" },
                { "부업", "2" },
                { "아르바이트", "3" }
            });
        }

        /// <summary>
        /// 면허종류 (licenseType, 숫자). "0" = 선택안함
        /// </summary>
        public static DataTable GetLicense()
        {
            return MakeTable(new string[,] {
                { "-선택-", "0" },
                { "1종대형", "1" },
                { "1종보통", "2" },
                { "1종특수", "3" },
                { "2종보통", "4" },
                { "2종소형", "5" },
                { "2종원동기", "6" }
            });
        }

        /// <summary>
        /// 맵유형 (단말기에서 사용하는 지도, 저장하지 않음)
        /// </summary>
        public static DataTable GetDriverMap()
        {
            return MakeTable(new string[,] {
                { "미사용", "0" },
                { "아이나비", "1" },
                { "맵피", "2" },
                { "지니", "3" }
            });
        }

        /// <summary>
        /// 퀵 차량종류 (driverCarTypeQ). "0" = 선택안함
        /// </summary>
        public static DataTable GetCarSortQ()
        {
            return MakeTable(new string[,] {
                { "-선택-", "0" },
                { "오토바이", "1" },
                { "다마스", "2" },
                { "라보", "3" },
                { "1톤트럭", "4" },
                { "승용차", "5" }
            });
        }

        #endregion

        #region "캐쉬 코드"

        /// <summary>
        /// 캐쉬 구분 (127). "0" = 선택안함, 12701 충전, 12702 차감
        /// </summary>
        public static DataTable GetPayType()
        {
            return MakeTable(new string[,] {
                { "-선택-", "0" },
                { "충전", "12701" },
                { "차감", "12702" }
            });
        }

        /// <summary>
        /// 캐쉬 사유. 첫 행 "0" = 선택안함
        /// pPayType : "12701" 충전사유(129xx), "12702" 차감사유(130xx), "C" 일괄차감사유, 그 외("0") 선택행만
        /// pYN : "Y"(가상캐쉬 사용/캐쉬권한)이면 기사(가상)캐쉬전환(13006) 포함
        /// </summary>
        public static DataTable GetPayWhy(string pPayType, string pYN)
        {
            DataTable dt = MakeTable(new string[,] { { "-선택-", "0" } });

            if (pPayType == "12701")
            {
                dt.Rows.Add("입금충전", "12901");
                dt.Rows.Add("보험료입금", "12902");
                dt.Rows.Add("기타충전", "12903");
            }
            else if (pPayType == "12702" || pPayType == "C")
            {
                if (pYN == "Y")
                    dt.Rows.Add("기사(가상)캐쉬전환", "13006");
                dt.Rows.Add("보험료차감", "13008");
                dt.Rows.Add("기타출금", "13009");
                // 계좌출금은 기사 한 명씩 (가상계좌 송금)
                if (pPayType == "12702")
                    dt.Rows.Add("계좌출금", "13019");
                dt.Rows.Add("지사캐쉬이동", "13028");
                dt.Rows.Add("수수료입력", "13033");
            }

            return dt;
        }

        /// <summary>
        /// 입금경로 (입금충전 12901 일 때). "0" = 선택안함
        /// </summary>
        public static DataTable GetPayRoot()
        {
            return MakeTable(new string[,] {
                { "-선택-", "0" },
                { "현금", "1" },
                { "계좌이체", "2" },
                { "카드", "3" },
                { "가상계좌", "4" }
            });
        }

        #endregion

        #region "상태/검색 코드"

        /// <summary>
        /// 일시정지 사유 (changeWhy, 숫자). "" = 선택안함
        /// </summary>
        public static DataTable GetChangeWhy()
        {
            return MakeTable(new string[,] {
                { "-선택-", "" },
                { "캐쉬부족", "11501" },
                { "민원", "11502" },
                { "사고", "11503" },
                { "보험미가입", "11504" },
                { "개인사정", "11505" },
                { "기타", "11509" }
            });
        }

        /// <summary>
        /// 기사상태 (114). 여러 상태는 '@'로 묶는다. "" = 전체
        /// </summary>
        public static DataTable GetOpenType()
        {
            return MakeTable(new string[,] {
                { "전체", "" },
                { "정상+휴무+일시정지", "11401@11403@11404" },
                { "정상", "11401" },
                { "등록대기", "11402" },
                { "휴무", "11403" },
                { "일시정지", "11404" },
                { "영구정지", "11405" },
                { "퇴사", "11406" },
                { "해지", "11407" }
            });
        }

        /// <summary>
        /// 사용여부. "" = 전체
        /// </summary>
        public static DataTable GetUseYN()
        {
            return MakeTable(new string[,] {
                { "전체", "" },
                { "사용", "Y" },
                { "미사용", "N" }
            });
        }

        /// <summary>
        /// 불량기사 검색항목 : 소속,사번,기사명,전화번호
        /// </summary>
        public static DataTable GetSearchItem1()
        {
            return MakeTable(new string[,] {
                { "소속", "1" },
                { "사번", "2" },
                { "기사명", "3" },
                { "전화번호", "4" }
            });
        }

        /// <summary>
        /// 날짜 검색항목 (pName = 표시명, 예 "신청일"/"등록일", pType = 값)
        /// </summary>
        public static DataTable GetDay(string pName, string pType)
        {
            return MakeTable(new string[,] { { pName, pType } });
        }

        #endregion

        #region "목록 컬럼 설정"

        // 고정 컬럼 (설정 화면에서 건너뛰는 앞의 2개)
        private const string FIX_COLUMN = "driverId|0|Left,기사정보|0|Left";

        // 캐쉬권한이 있을 때만 보이는 컬럼
        private static readonly string[] CASH_COLUMN = new string[] { "캐쉬", "가상캐쉬" };

        // DriverData1 : 기사목록 (컬럼명 = 기사목록 조회 sp_drv_selectDriverList 의 컬럼명)
        private const string DATA1_COLUMN = FIX_COLUMN
            + ",번호|40|Right,지사명|90|Left,사번|60|Center,기사명|70|Left,상태|60|Center,핸드폰|95|Center,단말번호|95|Center"
            + ",면허번호|100|Center,캐쉬|70|Right,포인트|60|Right,입사일|80|Center,등록일|135|Center,메모|150|Left";

        // DriverData2 : 보험목록
        private const string DATA2_COLUMN = FIX_COLUMN
            + ",번호|40|Right,지사명|90|Left,사번|60|Center,기사명|70|Left,주민번호|120|Center,면허번호|100|Center"
            + ",핸드폰|95|Center,단말번호|95|Center,상태|60|Center,보험형태|60|Center,보험사|90|Left,보험번호|90|Center"
            + ",보험시작일|80|Center,보험종료일|80|Center,캐쉬|70|Right";

        // DriverData3 : 상태/배차목록
        private const string DATA3_COLUMN = FIX_COLUMN
            + ",번호|40|Right,지사명|90|Left,사번|60|Center,기사명|70|Left,상태|60|Center,핸드폰|95|Center"
            + ",단말번호|95|Center,콜수제한|60|Right,동시배차|60|Right,반경|60|Right,상태변경일|135|Center,캐쉬|70|Right";

        /// <summary>
        /// 목록화면 컬럼 설정 "name|width|align,..."
        /// pPage : DriverData1/2/3, pMode : "D" 기본 전체 컬럼, "U" 사용자 설정(Settings.DriverDataN, 없으면 기본)
        /// pCashAuth : "Y" 가 아니면 캐쉬 컬럼을 뺀다
        /// </summary>
        public static string GetUserConfig(string pPage, string pMode, string pCashAuth)
        {
            string sDefault;
            string sUser;
            switch (pPage[pPage.Length - 1])
            {
                case '2':
                    sDefault = DATA2_COLUMN;
                    sUser = Properties.Settings.Default.DriverData2;
                    break;
                case '3':
                    sDefault = DATA3_COLUMN;
                    sUser = Properties.Settings.Default.DriverData3;
                    break;
                default:
                    sDefault = DATA1_COLUMN;
                    sUser = Properties.Settings.Default.DriverData1;
                    break;
            }

            string sData = sDefault;
            if (pMode == "U" && sUser != "")
                sData = sUser;

            // 캐쉬권한이 없으면 캐쉬 컬럼 제외
            if (pCashAuth != "Y")
            {
                System.Text.StringBuilder sb = new System.Text.StringBuilder("");
                foreach (string sItem in sData.Split(','))
                {
                    if (Array.IndexOf(CASH_COLUMN, sItem.Split('|')[0]) >= 0) continue;
                    if (sb.Length > 0) sb.Append(",");
                    sb.Append(sItem);
                }
                sData = sb.ToString();
            }

            return sData;
        }

        #endregion

        #region "엑셀"

        /// <summary>
        /// 주어진 이름의 (문자) 컬럼을 가진 빈 테이블
        /// </summary>
        public static DataTable GetColumn(string[] pColumns)
        {
            DataTable dt = new DataTable();
            foreach (string sCol in pColumns)
                dt.Columns.Add(sCol, typeof(string));
            return dt;
        }

        /// <summary>
        /// 샘플 엑셀파일(.xls) 저장. pData 는 "제목,예시값" 목록 : 1행 제목, 2행 예시
        /// </summary>
        public static bool Export2Excel(string pFileName, string[] pData, string pMode)
        {
            try
            {
                string[] sTitle = new string[pData.Length];
                string[] sValue = new string[pData.Length];
                for (int c = 0; c < pData.Length; c++)
                {
                    sTitle[c] = pData[c].Split(',')[0];
                    sValue[c] = pData[c].Split(',')[1];
                }
                clsComn.SaveXls(pFileName, "Sheet1", sTitle, new IList<string>[] { sValue });
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// 실패목록 엑셀파일(.xls) 저장. 1행 = pColumns (pTable 의 컬럼), 이후 pTable 의 행
        /// </summary>
        public static bool Export2Fail(DataTable pTable, string pFileName, string[] pColumns, string pMode)
        {
            try
            {
                List<IList<string>> rows = new List<IList<string>>();
                foreach (DataRow dr in pTable.Rows)
                    rows.Add(Array.ConvertAll(dr.ItemArray, v => v.ToString()));
                clsComn.SaveXls(pFileName, "Sheet1", pColumns, rows);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        #endregion

        #region "내부 함수"

        /// <summary>
        /// {LName, SName} 배열로 LName/SName 테이블을 만든다
        /// </summary>
        private static DataTable MakeTable(string[,] pRows)
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("LName", typeof(string));
            dt.Columns.Add("SName", typeof(string));

            for (int i = 0; i < pRows.GetLength(0); i++)
                dt.Rows.Add(pRows[i, 0], pRows[i, 1]);

            return dt;
        }

        #endregion
    }
}
