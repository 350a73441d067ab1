using System;
using Client.Driver.Common;

namespace Client.Driver
{
    /// <summary>
    /// 배차제한 : 배차제한 이력이 있는 기사목록
    /// </summary>
    public class DriverData6 : DriverDataBase
    {
        public DriverData6()
        {
            this.Text = "배차제한";
            mListType = "6";
            mColumn = "driverId|0|Left,기사정보|0|Left,번호|40|Right,지사명|90|Left,사번|60|Center,기사명|70|Left,상태|60|Center,핸드폰|95|Center,배차제한|70|Center,제한일|135|Center";
            mOpen = btnWarn_Click;

            AddButton("배차제한이력", btnWarn_Click);
        }
    }
}
