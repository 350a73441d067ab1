// Stand-in for the server's stored procedures behind DriverInfo's dialogs: licence check, photo, virtual account, post
// code, status change and branch transfer, cash, history records, driver check, card info, and their history lists.
using System.Data;

public partial class Procedures
{
    /// <summary>The licence authority: 27903 unknown number, 27910 known but for its last two digits,
    /// 27907 name or RRN not the holder's, else the licence's state (27902 valid).</summary>
    public string sp_cmm_checkLicenseNum()
    {
        DataTable found = Query("SELECT driverName, socialNo, state FROM licenseAuthority WHERE licenseNum = @licenseNum");
        if (found.Rows.Count == 0)
            return Scalar("SELECT 1 FROM licenseAuthority WHERE length(@licenseNum) = 12 AND substr(licenseNum, 1, 10) = substr(@licenseNum, 1, 10)") == null ? "27903" : "27910";
        DataRow r = found.Rows[0];
        if (r["driverName"].ToString().ToUpper() != P("driverName").Trim().ToUpper() || r["socialNo"].ToString() != P("socialNo1") + P("socialNo2"))
            return "27907";
        return r["state"].ToString();
    }

    public string sp_drv_updateDriverLicenseState()
    {
        Exec("UPDATE drivers SET licenseStatusCode = @licenseState WHERE driverId = @driverId");
        return "";
    }

    /// <summary>Drivers who signed up on the mobile app keep their photos under DrPhotos/ (served from NewDrPhoto/).</summary>
    public string sp_drv_updateDriverPhoto()
    {
        Exec("UPDATE drivers SET photoFile = CASE signUpFromMobile WHEN 'Y' THEN 'DrPhotos/' || @photo ELSE @photo END, updateDate = datetime('now','localtime')"
            + " WHERE driverId = @driverId");
        return "";
    }

    private const string VirtualAccounts = "SELECT v.seq AS CD, ifnull(b.bankName, v.bankCode) AS bankName, v.accountNo FROM virtualAccount v"
        + " JOIN drivers d ON d.driverId = v.driverId LEFT JOIN bank b ON b.bankCode = v.bankCode AND b.kind = 'V' AND b.cityCode = d.cityCode"
        + " WHERE v.driverId = @driverId AND v.useYN = 'Y' ORDER BY v.seq";

    public DataSet sp_drv_selectVirtualAccount() => Set(Query(VirtualAccounts));

    /// <summary>CHECK answers "O|new account" (or "X|message"); INSERT adds the account, UPDATE replaces oldAccount
    /// with it; both answer "" or "X|message".</summary>
    public string sp_drv_updateDriverVirtualAccount()
    {
        if (P("mode") == "CHECK")
            return "O|" + Scalar("SELECT printf('79%s%010d', @bank, ifnull(max(seq), 0) + 1) FROM virtualAccount");
        if (Scalar("SELECT 1 FROM virtualAccount WHERE accountNo = @account") != null) return "X|이미 사용중인 계좌입니다";
        if (P("mode") == "UPDATE" && Exec("UPDATE virtualAccount SET useYN = 'N' WHERE driverId = @driverId AND accountNo = @oldAccount AND useYN = 'Y'") == 0)
            return "X|변경할 계좌가 없습니다";
        Exec("INSERT INTO virtualAccount (driverId, bankCode, accountNo) VALUES (@driverId, @bank, @account)");
        Exec("UPDATE drivers SET virtualBank = @bank, virtualAccount = (SELECT group_concat(bankName || ' ' || accountNo, char(10)) FROM ("
            + VirtualAccounts + ")) WHERE driverId = @driverId");
        return "";
    }

    public string sp_drv_updateDriverVirtualAccountInc() => sp_drv_updateDriverVirtualAccount();

    public DataSet sp_cmm_selectPostNum()
        => Set(Query("SELECT si AS SI, gu AS Gu, dong AS Dong, postNum AS PostNum FROM postNum WHERE dong LIKE '%' || @searchWord || '%' ORDER BY si, gu, dong"));

    /// <summary>The states a driver (or, with no driver, a driver in state driverOpenType) may be changed to, as CD/NM.</summary>
    public DataSet sp_drv_getDriverStatus()
        => Set(Query("SELECT code AS CD, codeName AS NM FROM code WHERE codeGroup = '114'"
            + " AND code <> ifnull((SELECT driverOpenType FROM drivers WHERE driverId = @driverId), @driverOpenType) ORDER BY sortNo"));

    /// <summary>Mode Change sets the state (updateDate, when given, must be the driver's last update) and
    /// records it; mode Move puts the driver in another branch under a new driver number.</summary>
    public string sp_drv_saveDriverChange()
    {
        DataTable d = Query("SELECT driverOpenType, pcsNum, updateDate FROM drivers WHERE driverId = @driverId");
        if (P("mode") == "Move")
        {
            if (Scalar("SELECT 1 FROM drivers WHERE branchId = @branchId AND driverNum = @driverNum AND driverId <> @driverId") != null)
                return "이관할 지사에 같은 사번의 기사가 있습니다";
            Exec("UPDATE drivers SET (branchId, headId, areaCode, cityCode) = (SELECT branchId, headId, areaCode, cityCode FROM branch WHERE branchId = @branchId),"
                + " driverNum = @driverNum, updateDate = datetime('now','localtime') WHERE driverId = @driverId");
            return "";
        }
        if (P("updateDate") != "" && P("updateDate") != d.Rows[0]["updateDate"].ToString())
            return "다른 곳에서 기사정보가 변경되었습니다. 다시 조회 후 변경하세요";
        if (P("driverOpenType") == d.Rows[0]["driverOpenType"].ToString()) return "현재 상태와 같습니다";
        Exec("INSERT INTO driverStateHis (driverId, oldState, newState, oldPcsSort, newPcsSort, memo, insertId)"
            + " SELECT driverId, driverOpenType, @driverOpenType, pcsNum, pcsNum, @memo, @insertId FROM drivers WHERE driverId = @driverId");
        Exec("UPDATE drivers SET driverOpenType = @driverOpenType, changeWhy = ifnull(@changeWhy, ''), updateDate = datetime('now','localtime') WHERE driverId = @driverId");
        return "";
    }

    /// <summary>Table 0: the branch the booking goes to (the driver's for a deduction, else the user's) and the user's enableMode; table 1: the driver's balances.</summary>
    public DataSet sp_drv_getDriverCash()
        => Set(Query((P("payType") == "12702" ? "SELECT @drAreaCode AS area, @drHeadId AS head, @drBranchId AS branch"
                : "SELECT areaCode AS area, headId AS head, branchId AS branch") + ", enableMode FROM branch WHERE branchId = @userBranchId"),
            Query("SELECT driverName, driverNum, driverCash + virtualCash AS sumCash, driverCash, virtualCash, virtualCashUseYN,"
                + " printf('(기사캐쉬 %,d원 / 가상캐쉬 %,d원)', driverCash, virtualCash) AS cashInfo, printf('%,d', driverCash + virtualCash) AS nowInfo"
                + " FROM drivers WHERE driverId = @driverId"));

    /// <summary>Tops up (12701) or deducts (12702) the driver's cash, booked to branchId, and records the move.</summary>
    public string sp_drv_updateDriverCash()
    {
        if (!int.TryParse(P("payCash"), out int cash) || cash <= 0) return "금액을 입력하세요";
        if (P("payType") != "12701" && P("payType") != "12702") return "구분을 선택해주세요";
        return MoveCash(P("driverId"), P("branchId"), P("payType"), P("payWhy"), P("payType") == "12701" ? cash : -cash, P("memo"), P("userId"));
    }

    /// <summary>Asks a transfer of tranAmount from the driver's cash to the driver's own account (reason 13019).</summary>
    public string sp_amt_insertVacSend()
    {
        if (!int.TryParse(P("tranAmount"), out int cash) || cash <= 0) return "금액을 입력하세요";
        if (Convert.ToInt64(Scalar("SELECT ifnull(max(driverCash), 0) FROM drivers WHERE driverId = @targetId")) < cash) return "출금할 기사캐쉬가 부족합니다";
        Exec("INSERT INTO vacSend (orderNum, sendType, branchId, targetId, tranAmount, memo, insertId) VALUES (@orderNum, @sendType, @branchId, @targetId, @tranAmount, @memo, @insertId)");
        return MoveCash(P("targetId"), P("branchId"), "12702", "13019", -cash, P("memo"), P("insertId"));
    }

    private string MoveCash(string driverId, string branch, string payType, string payWhy, int cash, string memo, string insertId)
    {
        Exec("UPDATE drivers SET driverCash = driverCash + @cash WHERE driverId = @driverId", new { cash, driverId });
        Exec("INSERT INTO driverCashHis (driverId, branchId, payType, payWhy, payCash, afterCash, memo, insertId)"
            + " SELECT driverId, @branch, @payType, @payWhy, @cash, driverCash, @memo, @insertId FROM drivers WHERE driverId = @driverId",
            new { driverId, branch, payType, payWhy, cash = Math.Abs(cash), memo, insertId });
        return "";
    }

    public DataSet sp_drv_selectDriverRecordData()
        => Set(Query("SELECT recordSeq, ROW_NUMBER() OVER (ORDER BY r.recordSeq DESC) AS rowNum, ifnull(u.userName, r.insertId) AS insertName,"
            + " r.insertDate, r.memo FROM driverRecord r LEFT JOIN users u ON u.userId = r.insertId WHERE r.driverId = @driverId ORDER BY r.recordSeq DESC"));

    /// <summary>type S adds a record, U changes the memo of recordSeq, D deletes it.</summary>
    public string sp_drv_updateDriverRecordData()
    {
        int n = P("type") switch
        {
            "S" => Exec("INSERT INTO driverRecord (driverId, memo, insertId) VALUES (@driverId, @memo, @insertId)"),
            "U" => Exec("UPDATE driverRecord SET memo = @memo WHERE recordSeq = @recordSeq AND driverId = @driverId"),
            "D" => Exec("DELETE FROM driverRecord WHERE recordSeq = @recordSeq AND driverId = @driverId"),
            _ => 0,
        };
        return n == 0 ? "선택된 이력이 없습니다." : "";
    }

    /// <summary>The other registrations of the same person (name and birth date) in any branch.</summary>
    public DataSet sp_drv_selectDriverRegCheck()
        => Set(Query("SELECT a.areaName, b.branchName, d.driverNum, d.driverName, ifnull(c.codeName, d.driverOpenType) AS openTypeName, d.joinDate, d.handPhone"
            + " FROM drivers d JOIN area a ON a.areaCode = d.areaCode JOIN branch b ON b.branchId = d.branchId"
            + " LEFT JOIN code c ON c.codeGroup = '114' AND c.code = d.driverOpenType"
            + " WHERE d.driverName = @driverName AND d.socialNo1 = @socialNo1 AND d.driverId <> @driverId AND d.useYN = 'Y' ORDER BY d.joinDate"));

    /// <summary>Sets the driver's card (RFID) number; one card belongs to one driver.</summary>
    public string sp_drv_updateDriverRFID()
    {
        if (P("RFIDInfo") != "" && Scalar("SELECT 1 FROM drivers WHERE rfidInfo = @RFIDInfo AND driverId <> @driverId") != null)
            return "다른 기사에게 등록된 카드입니다";
        Exec("UPDATE drivers SET rfidInfo = @RFIDInfo, updateDate = datetime('now','localtime') WHERE driverId = @driverId");
        return "";
    }

    /// <summary>The history lists of the dialogs: OPENTYPE state changes and CALL orders between findSDate and
    /// findEDate; WARNJA the dispatch limits put by the user's branch, WARNTA those put by other branches.</summary>
    private DataSet DialogHis(string mode, object days) => Set(mode switch
    {
        "OPENTYPE" => Query("SELECT ROW_NUMBER() OVER (ORDER BY h.seq DESC) AS rowNum, h.insertDate, h.oldPcsSort, h.newPcsSort,"
            + " ifnull(o.codeName, h.oldState) AS oldStateType, ifnull(n.codeName, h.newState) AS newStateType, h.memo, ifnull(u.userName, h.insertId) AS insertName"
            + " FROM driverStateHis h LEFT JOIN code o ON o.codeGroup = '114' AND o.code = h.oldState LEFT JOIN code n ON n.codeGroup = '114' AND n.code = h.newState"
            + " LEFT JOIN users u ON u.userId = h.insertId WHERE h.driverId = @driverId AND date(h.insertDate) BETWEEN @from AND @to ORDER BY h.seq DESC", days),
        "CALL" => Query("SELECT ROW_NUMBER() OVER (ORDER BY c.insertDate DESC) AS rowNum, c.insertDate, b.branchName, c.orderNum, c.orderType, c.sAddr, c.eAddr,"
            + " c.editFee, c.callFee, ifnull(u.userName, c.insertId) AS insertName FROM driverCall c JOIN branch b ON b.branchId = c.branchId"
            + " LEFT JOIN users u ON u.userId = c.insertId WHERE c.driverId = @driverId AND date(c.insertDate) BETWEEN @from AND @to ORDER BY c.insertDate DESC", days),
        _ => Query("SELECT w.warningSeq, ROW_NUMBER() OVER (ORDER BY w.insertDate DESC) AS rowNum, w.insertDate, w.warningType, w.warningReason, w.memo,"
            + " w.warningDate, b.branchName AS insertBranchName, ifnull(u.userName, w.insertId) AS insertName FROM driverWarning w"
            + " JOIN branch b ON b.branchId = w.insertBranchId LEFT JOIN users u ON u.userId = w.insertId"
            + " WHERE w.driverId = @driverId AND (w.insertBranchId = @usrBranchId) = (@mode = 'WARNJA') ORDER BY w.insertDate DESC"),
    });
}
