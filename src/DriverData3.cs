using System;
using Client.Driver.Common;

namespace Client.Driver
{
    /// <summary>
    /// 상태/배차관리 : 기사 상태, 배차정보 목록 (컬럼은 사용자설정 DriverData3)
    /// </summary>
    public class DriverData3 : DriverDataBase
    {
        public DriverData3()
        {
            this.Text = "상태/배차관리";
            mListType = "3";
            mPage = "DriverData3";
            mOpen = btnAlloc_Click;

            AddButton("배차/상태정보", btnAlloc_Click);
            AddButton("상태변경", btnChange_Click);
            AddButton("일괄상태변경", btnChangeBulk_Click);
            AddButton("캐쉬충전", btnCash_Click);
            AddButton("일괄캐쉬", btnCashBulk_Click);
            AddButton("컬럼설정", btnConfig_Click);
        }
    }
}
