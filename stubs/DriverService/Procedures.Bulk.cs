// Procedures of the bulk and settings dialogs: DriverAccount, DriverCashBulk, DriverChangeBulk, DriverSimgInc,
// DriverInc, DriverInfoAllocState, DriverBadReg. A bulk update answers the rows it refused in Tables[0]
// (read by position by the client), the rest is done.
using System.Data;

public partial class Procedures
{
    private static DataTable Rejects(params string[] columns)
    {
        var table = new DataTable();
        foreach (string c in columns) table.Columns.Add(c);
        return table;
    }

    private static string[] Ids(string list) => list.Split('@', StringSplitOptions.RemoveEmptyEntries);

    private DataRow Driver(string id) => Query("SELECT d.*, branchName, IFNULL(codeName, driverOpenType) AS openTypeName FROM drivers d"
        + " JOIN branch b ON b.branchId = d.branchId LEFT JOIN code ON codeGroup = '114' AND code = driverOpenType WHERE driverId = @id",
        new { id }).Rows.Cast<DataRow>().FirstOrDefault();

    /// <summary>Transfers to drivers' accounts; data = "branchId^driverNum^account^amount^memo^@…". The amount
    /// leaves the driver's cash. Refused: unknown driver, 500 won or less, too little cash.</summary>
    public DataSet sp_drv_updateDriverAccountBulk()
    {
        DataTable fail = Rejects("branchId", "driverNum", "account", "amount", "memo", "reason");
        foreach (string line in Ids(P("data")))
        {
            string[] f = (line + "^^^^^").Split('^');
            DataRow d = Query("SELECT driverId, driverCash FROM drivers WHERE branchId = @b AND driverNum = @n", new { b = f[0], n = f[1] })
                .Rows.Cast<DataRow>().FirstOrDefault();
            int.TryParse(f[3], out int amount);
            string reason = d == null ? "기사정보없음" : amount <= 500 ? "500원이하 이체불가"
                : Convert.ToInt64(d["driverCash"]) < amount ? "캐쉬부족" : "";
            if (reason != "")
            {
                fail.Rows.Add(f[0], f[1], f[2], f[3], f[4], reason);
                continue;
            }
            Exec("UPDATE drivers SET driverCash = driverCash - @amount WHERE driverId = @id", new { amount, id = d["driverId"] });
            Exec("INSERT INTO accountTransfer (driverId, account, amount, memo, insertId) VALUES (@id, @account, @amount, @memo, @userId)",
                new { id = d["driverId"], account = f[2], amount, memo = f[4] });
        }
        return Set(fail);
    }

    /// <summary>Credits (payType 12701) or debits payCash, or the whole balance (chkAll Y), to each driver.
    /// Refused: nothing to debit, too little cash (an insurance-fee debit, 13008, then suspends the driver).</summary>
    public DataSet sp_drv_updateDriverCashBulk()
    {
        DataTable fail = Rejects("branchName", "driverName", "driverNum", "driverCash", "reason");
        bool credit = P("payType") == "12701";
        foreach (string id in Ids(P("driverIds")))
        {
            DataRow d = Driver(id);
            if (d == null) continue;
            long cash = Convert.ToInt64(d["driverCash"]);
            long amount = P("chkAll") == "Y" ? cash : long.Parse(P("payCash"));
            string reason = amount <= 0 ? "차감할 캐쉬가 없습니다" : !credit && cash < amount ? "캐쉬부족" : "";
            if (reason == "캐쉬부족" && P("payWhy") == "13008")
            {
                Exec("UPDATE drivers SET driverOpenType = '11404', changeWhy = '11501' WHERE driverId = @id", new { id });
                reason += "(일시정지)";
            }
            if (reason != "")
            {
                fail.Rows.Add(d["branchName"], d["driverName"], d["driverNum"], cash, reason);
                continue;
            }
            Exec("UPDATE drivers SET driverCash = driverCash + @delta, updateDate = datetime('now','localtime') WHERE driverId = @id",
                new { delta = credit ? amount : -amount, id });
        }
        return Set(fail);
    }

    /// <summary>Sets each driver's status (changeWhy kept for 11404/11405). Refused: already in that status, terminated.</summary>
    public DataSet sp_drv_updateDriverChangeBulk()
    {
        DataTable fail = Rejects("branchName", "driverName", "driverNum", "openTypeName", "reason");
        foreach (string id in Ids(P("driverIds")))
        {
            DataRow d = Driver(id);
            if (d == null) continue;
            string now = d["driverOpenType"].ToString();
            string reason = now == P("driverOpenType") ? "현재상태와 같습니다" : now == "11407" ? "해지된 기사는 변경할 수 없습니다" : "";
            if (reason != "")
            {
                fail.Rows.Add(d["branchName"], d["driverName"], d["driverNum"], d["openTypeName"], reason);
                continue;
            }
            Exec("UPDATE drivers SET driverOpenType = @driverOpenType, changeWhy = CASE WHEN @driverOpenType IN ('11404','11405')"
                + " THEN IFNULL(@changeWhy, '') ELSE '' END, updateDate = datetime('now','localtime') WHERE driverId = @id", new { id });
        }
        return Set(fail);
    }

    /// <summary>Per-trip insurance: status (Y) and insurer for each driver. Refused: terminated drivers.</summary>
    public DataSet sp_drv_updateDriverSimgIncBulk()
    {
        DataTable fail = Rejects("driverId", "branchName", "driverNum", "driverName", "reason");
        string[] ids = Ids(P("driverIds")), status = Ids(P("status"));
        for (int i = 0; i < ids.Length; i++)
        {
            DataRow d = Driver(ids[i]);
            if (d == null) continue;
            if (d["driverOpenType"].ToString() == "11407")
                fail.Rows.Add(d["driverId"], d["branchName"], d["driverNum"], d["driverName"], "해지된 기사");
            else
                Exec("UPDATE drivers SET simgIncUseYN = @status, insuranceP = @insurance, updateDate = datetime('now','localtime') WHERE driverId = @id",
                    new { id = ids[i], status = i < status.Length ? status[i] : "Y" });
        }
        return Set(fail);
    }

    /// <summary>Monthly insurance: the fields given (non-blank) are set on every driver.</summary>
    public string sp_drv_updateDriverIncBulk()
    {
        foreach (string id in Ids(P("driverIds")))
            Exec("UPDATE drivers SET insuranceP = IIF(@insuranceP = '', insuranceP, @insuranceP), insuranceNumP = IIF(@insuranceNumP = '', insuranceNumP, @insuranceNumP),"
                + " insuranceStartDateP = IIF(@InsuranceStartDateP = '', insuranceStartDateP, @InsuranceStartDateP),"
                + " insuranceEndDateP = IIF(@insuranceEndDateP = '', insuranceEndDateP, @insuranceEndDateP), updateDate = datetime('now','localtime') WHERE driverId = @id",
                new { id });
        return "";
    }

    /// <summary>One driver's dispatch, pickup and shuttle settings, with the branch's flags.</summary>
    public DataSet sp_drv_getDriverAlloc()
        => Set(Query("SELECT driverName, driverNum, IFNULL(codeName, driverOpenType) AS driverOpenType, IIF(d.useYN = 'Y', '사용', '미사용') AS driverState,"
            + " driverCash, callCntLimitYN, maxCompleteOrderCnt, drMaxAllocYN, maxAlloc, homeRadius, pickupUseYN, pickupRunDrCarNum, pickupRunDrCarName,"
            + " pickupRunDrYN, shuttleUseYN, shuttleFlag, shuttleName, shuttleStartDate, shuttleEndDate, shuttleCarNum, shuttleCarName, shuttleRunDrYN"
            + " FROM drivers d JOIN branch b ON b.branchId = d.branchId LEFT JOIN code ON codeGroup = '114' AND code = driverOpenType WHERE driverId = @driverId"));

    /// <summary>Saves DriverInfoAllocState; dates come as yyyyMMdd (or "": no shuttle period) and are kept as yyyy-MM-dd.</summary>
    public string sp_drv_updateDriverAlloc()
    {
        const string date = "IIF(length({0}) = 8, substr({0},1,4) || '-' || substr({0},5,2) || '-' || substr({0},7,2), {0})";
        int n = Exec("UPDATE drivers SET maxCompleteOrderCnt = @maxCompleteOrderCnt, homeRadius = @homeRadius, maxAlloc = @maxAlloc,"
            + " pickupRunDrCarNum = @pickupRunDrCarNum, pickupRunDrCarName = @pickupRunDrCarName, pickupRunDrYN = @pickupRunDrYN, shuttleName = @shuttleName,"
            + " shuttleCarNum = @shuttleCarNum, shuttleCarName = @shuttleCarName, shuttleRunDrYN = @shuttleRunDrYN,"
            + " shuttleStartDate = " + string.Format(date, "@shuttleStartDate") + ", shuttleEndDate = " + string.Format(date, "@shuttleEndDate") + ","
            + " updateDate = datetime('now','localtime') WHERE driverId = @driverId");
        return n == 0 ? "기사정보가 없습니다" : "";
    }

    /// <summary>Drivers for DriverBadReg: of a head/branch, whose branch name (1), number (2), name (3) or phone (4) holds searchVal.</summary>
    public DataSet sp_drv_selectDriverWarningFn()
        => Set(Query("SELECT driverId, branchName, driverNum, driverName FROM drivers d JOIN branch b ON b.branchId = d.branchId"
            + " WHERE (@headId = '' OR d.headId = @headId) AND (@branchId = '' OR d.branchId = @branchId) AND CASE @searchType WHEN '1' THEN branchName"
            + " WHEN '2' THEN driverNum WHEN '3' THEN driverName ELSE handPhone END LIKE '%' || @searchVal || '%' ORDER BY d.branchId, driverNum"));

    /// <summary>Registers each driver of driverids ("id@…") as a bad driver with the memo.</summary>
    public string sp_drv_saveBadDriver()
    {
        foreach (string id in Ids(P("driverids")))
            Exec("INSERT INTO badDriver (driverId, memo, insertBranchId, insertId) VALUES (@id, @memo, @insertBranchId, @InsertId)", new { id });
        return "";
    }
}
