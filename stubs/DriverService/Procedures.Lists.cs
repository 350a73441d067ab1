// Stand-in for the server's stored procedure of the driver lists DriverData1..11: one search over the drivers, with the
// columns named as the lists' column headers (clsDefine.GetUserConfig and each list's fixed columns), and each list's
// own filter and extra columns.
using System.Data;

public partial class Procedures
{
    /// <summary>Drivers in use (not deleted) of the region (area, city, head, branch: "" = all), of the states given ('@'-joined, "" = all),
    /// whose name contains the search word, whose id is it, or whose employee number contains it (searchOption Y)
    /// or equals it (N). The first 8 columns are in the order the bulk dialogs read by position (the licence without dashes,
    /// as the licence check takes it). The region is the
    /// driver's branch (r), for the bad-driver list (11) the branches that registered the driver as bad (one row a driver).
    /// 상태변경일 is the time of the driver's last status change (its registration when it has none).</summary>
    public DataSet sp_drv_selectDriverList()
    {
        var (columns, from) = P("listType") switch
        {
            "2" => (", CASE d.simgIncUseYN WHEN 'Y' THEN '건별' WHEN 'N' THEN '월별' WHEN 'D' THEN '미사용' WHEN 'P' THEN '개인' ELSE '' END AS 보험형태,"
                + " IFNULL(i.codeName, '') AS 보험사, IFNULL(s.insuranceNum, '') AS 보험번호, IFNULL(s.insuranceStartDate, '') AS 보험시작일,"
                + " IFNULL(s.insuranceEndDate, '') AS 보험종료일",
                " LEFT JOIN driverService s ON s.driverId = d.driverId AND s.serviceCode = '10001'"
                + " LEFT JOIN code i ON i.codeGroup = '106' AND i.code = s.insurance AND i.code <> '' JOIN branch r ON r.branchId = d.branchId"),
            "3" => (", d.maxCompleteOrderCnt AS 콜수제한, d.maxAlloc AS 동시배차, d.homeRadius AS 반경", " JOIN branch r ON r.branchId = d.branchId"),
            "6" => (", w.warningType AS 배차제한, w.insertDate AS 제한일",
                " JOIN driverWarning w ON w.warningSeq = (SELECT MAX(warningSeq) FROM driverWarning WHERE driverId = d.driverId)"
                + " JOIN branch r ON r.branchId = d.branchId"),
            "11" => (", group_concat(r.branchName) AS 등록지사, max(x.warningDate) AS 등록일자",
                " JOIN badDriver x ON x.driverId = d.driverId JOIN branch r ON r.branchId = x.branchId"),
            _ => ("", " JOIN branch r ON r.branchId = d.branchId"),
        };
        return Set(Query("SELECT d.driverId, b.branchName AS 지사명, d.driverNum AS 사번, d.driverName AS 기사명,"
            + " d.socialNo1 || '-' || d.socialNo2 AS 주민번호, replace(d.licenseNum, '-', '') AS 면허번호, d.handPhone AS 핸드폰, d.pcsNum AS 단말번호,"
            + " ROW_NUMBER() OVER (ORDER BY d.branchId, d.driverSeq, d.driverId) AS 번호, d.areaCode || '|' || d.headId || '|' || d.branchId AS 기사정보,"
            + " IFNULL(c.codeName, d.driverOpenType) AS 상태, d.driverCash AS 캐쉬, d.outCash AS 미수금, d.point AS 포인트, d.joinDate AS 입사일,"
            + " d.regDate AS 등록일, d.memo AS 메모, IFNULL((SELECT max(insertDate) FROM driverStateHis WHERE driverId = d.driverId), d.regDate) AS 상태변경일" + columns + ","
            + " d.areaCode, d.cityCode, d.headId, d.branchId, d.driverOpenType, d.updateDate, IFNULL(f.simgIncYN, 'Y') AS simgIncYN"
            + " FROM drivers d JOIN branch b ON b.branchId = d.branchId LEFT JOIN branchFlag f ON f.branchId = d.branchId"
            + " LEFT JOIN code c ON c.codeGroup = '114' AND c.code = d.driverOpenType" + from
            + " WHERE (@areaCode = '' OR r.areaCode = @areaCode) AND (@cityCode = '' OR r.cityCode = @cityCode)"
            + " AND (@headId = '' OR r.headId = @headId) AND (@branchId = '' OR r.branchId = @branchId)"
            + " AND (@driverOpenType = '' OR instr('@' || @driverOpenType || '@', '@' || d.driverOpenType || '@') > 0)"
            + " AND (@searchWord = '' OR d.driverName LIKE '%' || @searchWord || '%' OR d.driverId = upper(@searchWord) OR d.driverNum = @searchWord"
            + " OR (@searchOption <> 'N' AND d.driverNum LIKE '%' || @searchWord || '%')) AND d.useYN = 'Y'"
            + " GROUP BY d.driverId ORDER BY 번호"));
    }
}
