using System;
using Client.Driver.Common;

namespace Client.Driver
{
    /// <summary>
    /// 보험관리 : 기사 보험목록 (컬럼은 사용자설정 DriverData2)
    /// </summary>
    public class DriverData2 : DriverDataBase
    {
        public DriverData2()
        {
            this.Text = "보험관리";
            mListType = "2";
            mPage = "DriverData2";
            mOpen = btnInfoInc_Click;

            AddButton("보험정보", btnInfoInc_Click);
            AddButton("건별보험", btnSimgInc_Click);
            AddButton("일괄보험", btnInc_Click);
            AddButton("컬럼설정", btnConfig_Click);
        }
    }
}
