// Stand-in for the server's stored procedures of the bulk and settings dialogs: DriverAccount, DriverCashBulk,
// DriverChangeBulk, DriverSimgInc, DriverInc, DriverInfoAllocState, DriverBadReg. A bulk update answers the rows it
// refused in Tables[0] (read by position by the client), the rest is done.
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
        new { id }).Rows[0];

    /// <summary>Transfers to drivers' own accounts; data = "branchId^driverNum^account^amount^memo^@…". Each is booked
    /// as DriverCashInfo's transfer is (vacSend, reason 13019). Refused: unknown driver, no account or another one (compared without '-'),
    /// 500 won or less, too little cash.</summary>
    public DataSet sp_drv_updateDriverAccountBulk()
    {
        DataTable fail = Rejects("branchId", "driverNum", "account", "amount", "memo", "reason");
        foreach (string line in Ids(P("data")))
        {
            string[] f = (line + "^^^^^").Split('^');
            DataRow d = Query("SELECT driverId, driverCash, realAccount FROM drivers WHERE branchId = @b AND driverNum = @n", new { b = f[0], n = f[1] })
                .Rows.Cast<DataRow>().FirstOrDefault();
            int.TryParse(f[3], out int amount);
            string reason = d == null ? "기사정보없음" : f[2] == "" || d["realAccount"].ToString().Replace("-", "") != f[2].Replace("-", "") ? "계좌정보오류"
                : amount <= 500 ? "500원이하 이체불가" : Convert.ToInt64(d["driverCash"]) < amount ? "캐쉬부족" : "";
            if (reason != "")
            {
                fail.Rows.Add(f[0], f[1], f[2], f[3], f[4], reason);
                continue;
            }
            Exec("INSERT INTO vacSend (orderNum, sendType, branchId, targetId, tranAmount, memo, insertId) VALUES ('', '2', @b, @id, @amount, @memo, @userId)",
                new { b = f[0], id = d["driverId"], amount, memo = f[4] });
            MoveCash(d["driverId"].ToString(), f[0], "12702", "13019", -amount, f[4], P("userId"));
        }
        return Set(fail);
    }

    /// <summary>Credits (payType 12701) or debits payCash, or the whole balance (chkAll Y), of each driver,
    /// booked to targetBranchID ("" = the driver's branch). Refused: nothing to debit, too little cash (an insurance-fee
    /// debit, 13008, then suspends the driver).</summary>
    public DataSet sp_drv_updateDriverCashBulk()
    {
        DataTable fail = Rejects("branchName", "driverName", "driverNum", "driverCash", "reason");
        bool credit = P("payType") == "12701";
        foreach (string id in Ids(P("driverIds")))
        {
            DataRow d = Driver(id);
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
            MoveCash(id, P("targetBranchID") == "" ? d["branchId"].ToString() : P("targetBranchID"), P("payType"), P("payWhy"),
                (int)(credit ? amount : -amount), P("memo"), P("userId"));
        }
        return Set(fail);
    }

    /// <summary>Sets each driver's status (changeWhy kept for 11404/11405) and records it as DriverChange does.
    /// Refused: already in that status, terminated.</summary>
    public DataSet sp_drv_updateDriverChangeBulk()
    {
        DataTable fail = Rejects("branchName", "driverName", "driverNum", "openTypeName", "reason");
        foreach (string id in Ids(P("driverIds")))
        {
            DataRow d = Driver(id);
            string now = d["driverOpenType"].ToString();
            string reason = now == P("driverOpenType") ? "현재상태와 같습니다" : now == "11407" ? "해지된 기사는 변경할 수 없습니다" : "";
            if (reason != "")
            {
                fail.Rows.Add(d["branchName"], d["driverName"], d["driverNum"], d["openTypeName"], reason);
                continue;
            }
            Exec("INSERT INTO driverStateHis (driverId, oldState, newState, oldPcsSort, newPcsSort, memo, insertId)"
                + " SELECT driverId, driverOpenType, @driverOpenType, pcsNum, pcsNum, @memo, @userId FROM drivers WHERE driverId = @id", new { id });
            Exec("UPDATE drivers SET driverOpenType = @driverOpenType, changeWhy = CASE WHEN @driverOpenType IN ('11404','11405')"
                + " THEN IFNULL(@changeWhy, '') ELSE '' END, updateDate = datetime('now','localtime') WHERE driverId = @id", new { id });
        }
        return Set(fail);
    }

    /// <summary>Per-trip insurance: the plan (simgIncUseYN = status, Y) and the designated-driving insurer of each driver.
    /// Refused: terminated drivers.</summary>
    public DataSet sp_drv_updateDriverSimgIncBulk()
    {
        DataTable fail = Rejects("driverId", "branchName", "driverNum", "driverName", "reason");
        string[] ids = Ids(P("driverIds")), status = Ids(P("status"));
        for (int i = 0; i < ids.Length; i++)
        {
            DataRow d = Driver(ids[i]);
            if (d["driverOpenType"].ToString() == "11407")
                fail.Rows.Add(d["driverId"], d["branchName"], d["driverNum"], d["driverName"], "해지된 기사");
            else
            {
                Exec("UPDATE drivers SET simgIncUseYN = @status, updateDate = datetime('now','localtime') WHERE driverId = @id",
                    new { id = ids[i], status = i < status.Length ? status[i] : "Y" });
                Exec(Service + " UPDATE driverService SET insurance = @insurance WHERE driverId = @id AND serviceCode = '10001'", new { id = ids[i] });
            }
        }
        return Set(fail);
    }

    private const string Service = "INSERT INTO driverService (driverId, serviceCode) SELECT driverId, '10001' FROM drivers WHERE driverId = @id"
        + " ON CONFLICT DO NOTHING;";

    /// <summary>Monthly insurance: the plan becomes monthly (simgIncUseYN N) and the fields given (non-blank) are set on
    /// each driver's designated-driving service.</summary>
    public string sp_drv_updateDriverIncBulk()
    {
        foreach (string id in Ids(P("driverIds")))
            Exec(Service + " UPDATE driverService SET insurance = IIF(@insuranceP = '', insurance, @insuranceP),"
                + " insuranceNum = IIF(@insuranceNumP = '', insuranceNum, @insuranceNumP), insuranceStartDate = IIF(@start = '', insuranceStartDate, @start),"
                + " insuranceEndDate = IIF(@end = '', insuranceEndDate, @end) WHERE driverId = @id AND serviceCode = '10001';"
                + " UPDATE drivers SET simgIncUseYN = 'N', updateDate = datetime('now','localtime') WHERE driverId = @id",
                new { id, start = Day(P("InsuranceStartDateP")), end = Day(P("insuranceEndDateP")) });
        return "";
    }

    /// <summary>One driver's dispatch, pickup and shuttle settings, with the branch's flags.</summary>
    public DataSet sp_drv_getDriverAlloc()
        => Set(Query("SELECT driverName, driverNum, IFNULL(codeName, driverOpenType) AS driverOpenType, IIF(d.useYN = 'Y', '사용', '미사용') AS driverState,"
            + " driverCash, IFNULL(callCntLimitYN, 'N') AS callCntLimitYN, maxCompleteOrderCnt, IFNULL(drMaxAllocYN, 'N') AS drMaxAllocYN, maxAlloc, homeRadius,"
            + " IFNULL(pickupUseYN, 'N') AS pickupUseYN, pickupRunDrCarNum, pickupRunDrCarName,"
            + " pickupRunDrYN, IFNULL(shuttleUseYN, 'N') AS shuttleUseYN, IFNULL(shuttleFlag, 'N') AS shuttleFlag, shuttleName, shuttleStartDate, shuttleEndDate, shuttleCarNum, shuttleCarName, shuttleRunDrYN"
            + " FROM drivers d LEFT JOIN branchFlag f ON f.branchId = d.branchId LEFT JOIN code ON codeGroup = '114' AND code = driverOpenType WHERE driverId = @driverId"));

    /// <summary>Saves DriverInfoAllocState; dates come as yyyyMMdd (or "": no shuttle period) and are kept as yyyy-MM-dd.</summary>
    public string sp_drv_updateDriverAlloc()
    {
        Exec("UPDATE drivers SET maxCompleteOrderCnt = @maxCompleteOrderCnt, homeRadius = @homeRadius, maxAlloc = @maxAlloc,"
            + " pickupRunDrCarNum = @pickupRunDrCarNum, pickupRunDrCarName = @pickupRunDrCarName, pickupRunDrYN = @pickupRunDrYN, shuttleName = @shuttleName,"
            + " shuttleCarNum = @shuttleCarNum, shuttleCarName = @shuttleCarName, shuttleRunDrYN = @shuttleRunDrYN,"
            + " shuttleStartDate = @start, shuttleEndDate = @end, updateDate = datetime('now','localtime') WHERE driverId = @driverId",
            new { start = Day(P("shuttleStartDate")), end = Day(P("shuttleEndDate")) });
        return "";
    }

    /// <summary>Drivers for DriverBadReg: of a head/branch, whose branch name (1), number (2), name (3) or phone (4) holds searchVal.</summary>
    public DataSet sp_drv_selectDriverWarningFn()
        => Set(Query("SELECT driverId, branchName, driverNum, driverName FROM drivers d JOIN branch b ON b.branchId = d.branchId"
            + " WHERE (@headId = '' OR d.headId = @headId) AND (@branchId = '' OR d.branchId = @branchId) AND CASE @searchType WHEN '1' THEN branchName"
            + " WHEN '2' THEN driverNum WHEN '3' THEN driverName ELSE handPhone END LIKE '%' || @searchVal || '%' ORDER BY d.branchId, driverNum"));

    /// <summary>Registers each driver of driverids ("id@…") as a bad driver of the user's branch (badDriver, which a new
    /// registration of the driver copies), the memo kept with it as a limit of that branch (driverWarning, 불량기사).</summary>
    public string sp_drv_saveBadDriver()
    {
        foreach (string id in Ids(P("driverids")))
            Exec("INSERT INTO badDriver (driverId, service, branchId, warningDate) VALUES (@id, '10001', @insertBranchId, date('now','localtime'));"
                + " INSERT INTO driverWarning (driverId, warningType, warningReason, memo, insertBranchId, insertId)"
                + " VALUES (@id, '등록', '불량기사', @memo, @insertBranchId, @InsertId)", new { id });
        return "";
    }
}
