using System;
using System.Data;
using System.Text;

namespace Client.MngComn
{
    /// <summary>
    /// 관리 공통 : 지역/지사 목록, 메뉴 권한, 다운로드 인증, 서버주소 (모두 서버에 묻는다)
    /// </summary>
    public class MngComn
    {
        #region "서버주소"

        /// <summary>
        /// 서버 기본주소 (설정 ServerAddress, http://host:port). 사진 업로드 페이지 등에 쓴다
        /// </summary>
        public static string mServerAddress
        {
            get { return Client.Driver.Properties.Settings.Default.ServerAddress; }
        }

        #endregion

        #region "지역/지사 목록"

        /// <summary>
        /// 권역/지역/본사/지사 목록 (컬럼 name, value)
        /// pKind : "A" 권역, "C" 지역(pArea), "H" 본사(pArea, pCity), "B" 지사(pArea, pCity, pHeadId)
        /// pFlag : "0" 앞에 전체(""), "1" 앞에 선택("") 행 (서버가 넣는다)
        /// </summary>
        public static DataTable GetBranchList(string pKind, string pFlag, string pArea, string pCity, string pHeadId, string pUserBranchId, string pUserId)
        {
            StringBuilder sPara = new StringBuilder("");
            sPara.AppendFormat("kind,string,{0}|", pKind);
            sPara.AppendFormat("flag,string,{0}|", pFlag);
            sPara.AppendFormat("area,string,{0}|", pArea);
            sPara.AppendFormat("city,string,{0}|", pCity);
            sPara.AppendFormat("headId,string,{0}|", pHeadId);

            Client.Driver.CS_Driver_Biz biz = new Client.Driver.CS_Driver_Biz();
            return biz.Driver_NTx_DataSet("sp_cmm_selectBranchList", "INT_Main", sPara.ToString(), 0, pUserBranchId, pUserId).Tables[0];
        }

        #endregion

        #region "메뉴 권한"

        /// <summary>
        /// 메뉴 기능 권한 확인 (사용 로그 남김). "" = 허용, 아니면 보여줄 메시지
        /// </summary>
        public static string CheckAuthMenu(string pMenuId, string pFuncId, string pBranchId, string pUserId)
        {
            return CheckAuthMenu(pMenuId, pFuncId, "Y", pBranchId, pUserId);
        }

        /// <summary>
        /// 메뉴 기능 권한 확인. pLogYN "Y" = 사용 로그 남김, "N" = 확인만. "" = 허용, 아니면 보여줄 메시지
        /// </summary>
        public static string CheckAuthMenu(string pMenuId, string pFuncId, string pLogYN, string pBranchId, string pUserId)
        {
            StringBuilder sPara = new StringBuilder("");
            sPara.AppendFormat("menuId,string,{0}|", pMenuId);
            sPara.AppendFormat("funcId,string,{0}|", pFuncId);
            sPara.AppendFormat("logYN,string,{0}|", pLogYN);

            Client.Driver.CS_Driver_Biz biz = new Client.Driver.CS_Driver_Biz();
            return biz.Driver_Tx_String("sp_cmm_checkAuthMenu", "INT_Main", sPara.ToString(), 0, pBranchId, pUserId);
        }

        /// <summary>
        /// 다운로드 인증 요청 저장. 결과 "작업번호^메시지 또는 핸드폰번호^인증값" (그대로 돌려준다)
        /// 작업번호 "" = 인증 없이 진행, "X" = 거부(두번째 값이 메시지)
        /// </summary>
        public static string SaveMenuAuth(string pWorkSeq, int pMenuId, string pFuncId, string pMode, string pSqlText, string pBranchId, string pUserId)
        {
            StringBuilder sPara = new StringBuilder("");
            sPara.AppendFormat("workSeq,string,{0}|", pWorkSeq);
            sPara.AppendFormat("menuId,int,{0}|", pMenuId);
            sPara.AppendFormat("funcId,string,{0}|", pFuncId);
            sPara.AppendFormat("mode,string,{0}|", pMode);
            sPara.AppendFormat("sqlText,string,{0}|", pSqlText);

            Client.Driver.CS_Driver_Biz biz = new Client.Driver.CS_Driver_Biz();
            return biz.Driver_Tx_String("sp_cmm_saveMenuAuth", "INT_Main", sPara.ToString(), pMenuId, pBranchId, pUserId);
        }

        #endregion
    }
}
