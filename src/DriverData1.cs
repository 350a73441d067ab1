using System;
using Client.Driver.Common;

namespace Client.Driver
{
    /// <summary>
    /// 기사관리 : 전체 기사목록 (컬럼은 사용자설정 DriverData1)
    /// </summary>
    public class DriverData1 : DriverDataBase
    {
        public DriverData1()
        {
            this.Text = "기사관리";
            mListType = "1";
            mPage = "DriverData1";
            mOpen = btnInfo_Click;

            AddButton("신규등록", btnNew_Click);
            AddButton("상태변경", btnChange_Click);
            AddButton("지사이관", btnMove_Click);
            AddButton("이력사항", btnRecord_Click);
            AddButton("캐쉬충전", btnCash_Click);
            AddButton("일괄캐쉬", btnCashBulk_Click);
            AddButton("일괄상태변경", btnChangeBulk_Click);
            AddButton("일괄보험", btnInc_Click);
            AddButton("계좌이체", btnAccount_Click);
            AddButton("컬럼설정", btnConfig_Click);
            AddButton("검색설정", btnDriverConfig_Click);
        }
    }
}
