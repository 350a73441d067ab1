// Stand-in for the server's stored procedure sp_drv_selectDriverHis: one driver's history between findSDate and
// findEDate, in the mode of the list that shows it. Each mode is one private method.
using System.Data;

public partial class Procedures
{
    public DataSet sp_drv_selectDriverHis()
    {
        var days = new { from = Day(P("findSDate")), to = Day(P("findEDate")) };
        return P("mode") switch
        {
            "CASH" => Set(HisCash(days)),
            "PENALTY" => Set(HisPenalty(days)),
            "OUTCASH" => Set(HisOutCash(days)),
            "OPENTYPE" or "CALL" or "WARNJA" or "WARNTA" => DialogHis(P("mode"), days),
            _ => throw new ArgumentException("mode " + P("mode")),
        };
    }

    private DataTable HisCash(object days)
        => Query("SELECT ROW_NUMBER() OVER (ORDER BY h.seq DESC) AS rowNum, h.insertDate, b.branchName, IFNULL(t.codeName, h.payType) AS payTypeName,"
            + " IFNULL(w.codeName, h.payWhy) AS payWhyName, h.payCash, h.afterCash, h.memo, IFNULL(u.userName, h.insertId) AS insertName"
            + " FROM driverCashHis h LEFT JOIN branch b ON b.branchId = h.branchId LEFT JOIN users u ON u.userId = h.insertId"
            + " LEFT JOIN code t ON t.codeGroup = '127' AND t.code = h.payType LEFT JOIN code w ON w.codeGroup = '129' AND w.code = h.payWhy"
            + " WHERE h.driverId = @driverId AND substr(h.insertDate, 1, 10) BETWEEN @from AND @to ORDER BY h.seq DESC", days);

    private DataTable HisPenalty(object days)
        => Query("SELECT ROW_NUMBER() OVER (ORDER BY h.seq DESC) AS rowNum, h.insertDate, b.branchName, h.orderNum, h.penaltyWhy, h.penaltyMinute,"
            + " IFNULL(u.userName, h.insertId) AS insertName FROM driverPenalty h LEFT JOIN branch b ON b.branchId = h.branchId"
            + " LEFT JOIN users u ON u.userId = h.insertId WHERE h.driverId = @driverId AND substr(h.insertDate, 1, 10) BETWEEN @from AND @to ORDER BY h.seq DESC", days);

    private DataTable HisOutCash(object days)
        => Query("SELECT ROW_NUMBER() OVER (ORDER BY h.seq DESC) AS rowNum, h.insertDate, b.branchName, h.orderNum, h.outCash,"
            + " CASE h.payYN WHEN 'Y' THEN '납부' ELSE '미납' END AS payState, h.payDate FROM driverOutCash h LEFT JOIN branch b ON b.branchId = h.branchId"
            + " WHERE h.driverId = @driverId AND substr(h.insertDate, 1, 10) BETWEEN @from AND @to ORDER BY h.seq DESC", days);
}
