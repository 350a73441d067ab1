using System;
using Client.Driver.Common;

namespace Client.Driver
{
    /// <summary>
    /// 기사조회 : 상담용 기사목록, 더블클릭 시 기사정보
    /// </summary>
    public class DriverData4 : DriverDataBase
    {
        public DriverData4()
        {
            this.Text = "기사조회";
            mListType = "4";
            mOpen = btnInfo_Click;

            AddButton("기사정보", btnInfo_Click);
        }
    }
}
