/*
 * Sets up the inherited DriverCash history view for unpaid cash. It sets mode "OUTCASH", seven
 * columns and the base DriverHis_Load handler.
 */
namespace Client.Driver
{
    /// <summary>
    /// 기사 미납캐쉬 이력 (기사정보의 미납캐쉬 탭)
    /// </summary>
    public class DriverOutCash : DriverCash
    {
        public DriverOutCash()
        {
            mMode = "OUTCASH";
            // Each entry holds three colon-separated parts, header text, a field name and a
            // number, as in "번호:rowNum:40".
            mColumns = new string[] { "번호:rowNum:40", "일시:insertDate:120", "지사:branchName:90", "접수번호:orderNum:80", "미납캐쉬:outCash:80",
                                      "납부:payState:50", "납부일:payDate:90" };
            this.Load += new System.EventHandler(this.DriverHis_Load);
        }
    }
}
