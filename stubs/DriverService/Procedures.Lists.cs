// The driver lists DriverData1..11: one search over the drivers, with the columns named as the lists' column headers
// (clsDefine.GetUserConfig and each list's fixed columns), and each list's own filter and extra columns.
using System.Data;

public partial class Procedures
{
    /// <summary>Drivers of the region (area, city, head, branch: "" = all), of the states given ('@'-joined, "" = all),
    /// whose name contains the search word, whose id is it, or whose employee number contains it (searchOption Y)
    /// or equals it (N). The first 8 columns are in the order the bulk dialogs read by position.</summary>
    public DataSet sp_drv_selectDriverList()
    {
        var (columns, from) = P("listType") switch
        {
            _ => ("", ""),
        };
        return Set(Query("SELECT d.driverId, b.branchName AS 지사명, d.driverNum AS 사번, d.driverName AS 기사명,"
            + " d.socialNo1 || '-' || d.socialNo2 AS 주민번호, d.licenseNum AS 면허번호, d.handPhone AS 핸드폰, d.pcsNum AS 단말번호,"
            + " ROW_NUMBER() OVER (ORDER BY d.branchId, d.driverSeq, d.driverId) AS 번호, d.areaCode || '|' || d.headId || '|' || d.branchId AS 기사정보,"
            + " IFNULL(c.codeName, d.driverOpenType) AS 상태, d.driverCash AS 캐쉬, d.outCash AS 미수금, d.point AS 포인트, d.joinDate AS 입사일,"
            + " d.regDate AS 등록일, d.memo AS 메모, d.updateDate AS 상태변경일" + columns + ","
            + " d.areaCode, d.cityCode, d.headId, d.branchId, d.driverOpenType, d.updateDate"
            + " FROM drivers d JOIN branch b ON b.branchId = d.branchId LEFT JOIN code c ON c.codeGroup = '114' AND c.code = d.driverOpenType" + from
            + " WHERE (@areaCode = '' OR d.areaCode = @areaCode) AND (@cityCode = '' OR d.cityCode = @cityCode)"
            + " AND (@headId = '' OR d.headId = @headId) AND (@branchId = '' OR d.branchId = @branchId)"
            + " AND (@driverOpenType = '' OR instr('@' || @driverOpenType || '@', '@' || d.driverOpenType || '@') > 0)"
            + " AND (@searchWord = '' OR d.driverName LIKE '%' || @searchWord || '%' OR d.driverId = upper(@searchWord) OR d.driverNum = @searchWord"
            + " OR (@searchOption <> 'N' AND d.driverNum LIKE '%' || @searchWord || '%'))"
            + " ORDER BY 번호"));
    }
}
