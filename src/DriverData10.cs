using System;
using Client.Driver.Common;

namespace Client.Driver
{
    /// <summary>
    /// 캐쉬관리 : 기사 캐쉬목록
    /// </summary>
    public class DriverData10 : DriverDataBase
    {
        public DriverData10()
        {
            this.Text = "캐쉬관리";
            mListType = "10";
            mColumn = "driverId|0|Left,기사정보|0|Left,번호|40|Right,지사명|90|Left,사번|60|Center,기사명|70|Left,상태|60|Center,핸드폰|95|Center,캐쉬|70|Right,미수금|70|Right,포인트|60|Right";
            mOpen = btnInfo_Click;

            AddButton("캐쉬충전", btnCash_Click);
            AddButton("일괄캐쉬", btnCashBulk_Click);
            AddButton("기사정보", btnInfo_Click);
        }
    }
}
