/*
 * Reuses the DriverCash history view for dispatch penalties. The constructor sets mode "PENALTY"
 * and seven columns, then hooks the inherited DriverHis_Load handler to Load.
 */
namespace Client.Driver
{
    /// <summary>
    /// 기사 배차패널티 이력 (기사정보의 패널티 탭)
    /// </summary>
    public class DriverPenalty : DriverCash
    {
        public DriverPenalty()
        {
            mMode = "PENALTY";
            mColumns = new string[] { "번호:rowNum:40", "일시:insertDate:120", "지사:branchName:90", "접수번호:orderNum:80", "패널티사유:penaltyWhy:180",
                                      "제한(분):penaltyMinute:60", "처리자:insertName:80" };
            this.Load += new System.EventHandler(this.DriverHis_Load);
        }
    }
}
