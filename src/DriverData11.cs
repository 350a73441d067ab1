using System;
using Client.Driver.Common;

namespace Client.Driver
{
    /// <summary>
    /// 불량기사 : 불량기사로 등록된 기사목록
    /// </summary>
    public class DriverData11 : DriverDataBase
    {
        public DriverData11()
        {
            this.Text = "불량기사";
            mListType = "11";
            mMenuId = "438";
            mColumn = "driverId|0|Left,기사정보|0|Left,번호|40|Right,지사명|90|Left,사번|60|Center,기사명|70|Left,상태|60|Center,핸드폰|95|Center,등록지사|90|Left,등록일자|80|Center";

            AddButton("불량기사등록", btnBad_Click);
        }
    }
}
