// Stand-in for the server's stored procedures of the driver detail screen (DriverInfo): the branch's services, flags
// and lists, one driver's record, its save (insert, update, delete) and the bad-driver marks copied onto a newly
// registered driver.
using System.Data;
using System.Globalization;

public partial class Procedures
{
    /// <summary>The panels' service suffixes (DriverInfoInsuranceP … 7) and their service codes.</summary>
    private static readonly (string x, string code)[] Services =
        { ("P", "10001"), ("Q", "10002"), ("G", "10003"), ("E", "10004"), ("F", "10005"), ("6", "10006"), ("7", "10007") };

    private static string CodeName(string group, string expr)
        => $"IFNULL((SELECT codeName FROM code WHERE codeGroup = '{group}' AND code = {expr}), '')";


    private DataTable CodeList(string group)
        => Query("SELECT code AS CD, codeName AS NM FROM code WHERE codeGroup = @group ORDER BY sortNo, code", new { group });

    /// <summary>17 tables: 0 the branch's services (CD, NM); 1 its flags; 2-8 the call-fee policies of services P…7 and
    /// 9-15 their values (CD, NM); 16 the multi-order groups.</summary>
    public DataSet sp_drv_getDriverBranch()
    {
        var tables = new List<DataTable>
        {
            Query("SELECT s.serviceCode AS CD, c.codeName AS NM FROM branchService s JOIN code c ON c.codeGroup = '100' AND c.code = s.serviceCode"
                + " WHERE s.branchId = @branchId ORDER BY s.serviceCode"),
            Query("SELECT callCntLimitYN, drMaxAllocYN, shuttleUseYN, shuttleFlag, pickupUseYN, multiOrderYN, realAccountEditYN, consignYN,"
                + " adverFeeYN, cardiunsYN, kiccCardYN, simgIncYN FROM branchFlag WHERE branchId = @branchId"),
        };
        foreach (string group in new[] { "113", "112" })
            tables.AddRange(Services.Select(s => CodeList(group)));
        tables.Add(CodeList("116"));
        return Set(tables.ToArray());
    }

    /// <summary>Table 0: the driver, with names for the codes the screen selects by name; table 1: its virtual account.</summary>
    public DataSet sp_drv_getDriver()
    {
        string services = string.Concat(Services.Select(s => $", CASE WHEN s{s.x}.driverId IS NULL THEN '0' ELSE '1' END AS service{s.x},"
            + $" IFNULL(s{s.x}.insurance, '') AS insurance{s.x}, IFNULL(s{s.x}.insuranceNum, '') AS insuranceNum{s.x},"
            + $" IFNULL(s{s.x}.insuranceStartDate, '') AS insuranceStartDate{s.x}, IFNULL(s{s.x}.insuranceEndDate, '') AS insuranceEndDate{s.x},"
            + $" {CodeName("113", $"s{s.x}.callFeePolicy")} AS callFeePolicy{s.x}Name, {CodeName("112", $"s{s.x}.callFeeValue")} AS callFeeValue{s.x}Name,"
            + $" IFNULL(s{s.x}.callFeeValue, '') AS callFeeValue{s.x}"));
        string joins = string.Concat(Services.Select(s => $" LEFT JOIN driverService s{s.x} ON s{s.x}.driverId = d.driverId AND s{s.x}.serviceCode = '{s.code}'"));
        string openType = CodeName("114", "d.driverOpenType");
        DataTable driver = Query("SELECT h.headName, b.branchName, d.driverId, d.driverNum, d.driverSeq, d.driverName, d.driverNameS, d.driverNameE,"
            + $" CASE d.useYN WHEN 'N' THEN '삭제' ELSE '정상' END AS driverState, {CodeName("grade", "d.driverGrade")} AS driverGradeName,"
            + $" {CodeName("group", "d.driverGroup")} AS driverGroupName{services}, d.socialNo1, d.socialNo2,"
            + " CASE WHEN substr(d.socialNo2, 1, 1) IN ('1', '3', '5', '7', '9') THEN '(남)' ELSE '(여)' END AS driverSex,"
            + $" {CodeName("part", "d.driverPart")} AS driverPartName, d.pcsNum, d.handPhone, d.smokingYN, d.licenseStick,"
            + $" {CodeName("license", "d.licenseType")} AS licenseTypeName, d.licenseNum, d.licenseStatusCode, d.chargeDate, CASE d.chargeDate WHEN '' THEN 'N' ELSE 'Y' END AS chargeDateYN,"
            + " d.photoFile, d.photoFile AS photoFileName, d.photoServer AS photoFileServer,"
            + $" {openType} || '(' || substr(d.updateDate, 1, 10) || ')' AS openTypeInfo, d.changeWhy, d.pcsSort, d.joinDate, d.terminalInfo, d.mapYN,"
            + $" {CodeName("map", "d.mapType")} AS mapTypeName, d.iMapSerialNum, printf('%,d원', d.driverCash - d.outCash) AS sumCash,"
            + " printf('%,d원', d.driverCash) AS driverCash, printf('%,d원', d.outCash) AS outCash, d.point, d.driverVetoCount, d.insuranceFee,"
            + " d.conSignIncYN AS conSignInsuranceYN, d.adverFeeYN, d.virtualBank, d.cityCode, d.realBank, d.realAccount, d.realAccountName, d.realBankYN,"
            + " d.bizPost, d.bizAddr, d.cardiunsYN, d.cardReaderYN, d.memo, d.etc, d.securityMemo, d.licensePhoto, d.licensePhotoServerId AS LicensePhotoServerID,"
            + " d.mobilePhotoFile, d.duplicationRegYN AS DriverDuplicationRegYN, d.loginType, d.driverWorkType, d.driverOpenType, d.useYN,"
            + $" d.simgConIncUseYN, CASE d.simgConIncStatus WHEN '0' THEN '신청' ELSE {CodeName("285", "d.simgConIncStatus")} END AS simgConIncStatus,"
            + " d.simgConJoinYN AS SimgConJoinYN, d.simgConStatusType AS SimgConStatusType, d.simgConIncStatus AS simgConIncStatusCode, d.conInsurance,"
            + " d.conInsuranceNum, d.conInsuranceStartDate, d.conInsuranceEndDate, d.conInsuranceFee, IFNULL(f.simgIncYN, 'Y') AS simgIncYN, d.simgIncUseYN,"
            + $" CASE d.simgIncStatus WHEN '0' THEN '신청' ELSE {CodeName("285", "d.simgIncStatus")} END AS simgIncStatus, d.simgJoinYN AS SimgJoinYN,"
            + " d.simgStatusType AS SimgStatusType, d.simgIncStatus AS simgIncStatusCode,"
            + $" {CodeName("carQ", "sQ.driverCarType")} AS driverCarTypeNameQ, {CodeName("carG", "sG.driverCarType")} AS driverCarTypeNameG, d.carNum,"
            + $" {CodeName("carTon", "d.carTon")} AS carTonName, {CodeName("carMaker", "d.carMaker")} AS carMakerName, d.weekType, d.pickupRunDrCarNum,"
            + " d.pickupRunDrCarName, d.pickupRunDrYN, d.pickupCarType, d.maxCompleteOrderCnt, d.maxAlloc, d.homeRadius, d.shuttleName, d.shuttleStartDate,"
            + " d.shuttleEndDate, d.shuttleCarNum, d.shuttleCarName, d.shuttleRunDrYN, IFNULL(f.multiOrderYN, 'N') AS multiOrderYN,"
            + $" replace(d.multiInfo, '*', ',') AS multiId, {openType} || char(2) || d.updateDate AS hiddenData, d.shopNaviUseYN AS ShopNaviUseYN,"
            + " d.orderPenaltyUseYN AS OrderPenaltyUseYN, d.spInsuranceType AS SpInsuranceType, d.chiefYN AS ChiefYN, d.rfidInfo AS RFIDInfo,"
            + " d.anotherDriverInfo AS AnotherDriverInfo, d.pcsNum AS pcsCode, d.signUpFromMobile AS SignUpFromMobile"
            + $" FROM drivers d JOIN branch b ON b.branchId = d.branchId JOIN head h ON h.headId = d.headId LEFT JOIN branchFlag f ON f.branchId = d.branchId{joins}"
            + " WHERE d.driverId = @driverId");
        return Set(driver, Query("SELECT virtualAccount FROM drivers WHERE driverId = @driverId AND virtualAccount <> ''"));
    }

    /// <summary>Saves a driver: INSERT (a new id, in the branch sent), UPDATE (refused unless updateDate is the one the screen
    /// loaded; a licence state of 0, sent unless the screen checked the licence, keeps the stored one) or DELETE (marks the
    /// driver unused). "" or the message to show.</summary>
    public string sp_drv_updateDriver()
    {
        string driverId = P("driverId");
        if (P("mode") == "DELETE")
        {
            Exec("UPDATE drivers SET useYN = 'N', insertId = @insertId, updateDate = strftime('%Y-%m-%d %H:%M:%f', 'now', 'localtime') WHERE driverId = @driverId");
            return "";
        }
        if (P("mode") == "INSERT")
        {
            if (Scalar("SELECT 1 FROM drivers WHERE branchId = @branchId AND driverNum = @driverNum AND useYN = 'Y'") != null)
                return "지사에 같은 사번의 기사가 있습니다";
            driverId = NewDriverId();
            Exec("INSERT INTO drivers (driverId, areaCode, cityCode, headId, branchId, driverName) SELECT @id, areaCode, cityCode, headId, branchId, ''"
                + " FROM branch WHERE branchId = @branchId", new { id = driverId });
        }
        else if (Scalar("SELECT 1 FROM drivers WHERE driverId = @driverId AND updateDate = @updateDate") == null)
            return "다른 곳에서 기사정보가 변경되었습니다. 다시 조회하십시오";

        Exec("UPDATE drivers SET driverSeq = IFNULL(@driverSeq, driverSeq), driverName = @driverName, driverNameS = @driverNameS,"
            + " driverNameE = @driverNameE, driverNum = @driverNum, driverGrade = @driverGrade, driverGroup = @driverGroup, socialNo1 = substr(@socialNo, 1, 6),"
            + " socialNo2 = substr(@socialNo, 7), pcsNum = @pcsNum, handPhone = @handPhone, driverPart = @driverPart, licenseType = @licenseType,"
            + " licenseStatusCode = IIF(@licenseStatusCode = '0', licenseStatusCode, @licenseStatusCode), smokingYN = @smokingYN, licenseStick = @licenseStick,"
            + " licenseNum = @licenseNum, chargeDate = @chargeDay,"
            + " joinDate = @joinDay, point = IFNULL(@driverPoint, point), driverVetoCount = IFNULL(@driverVetoCount, driverVetoCount),"
            + " insuranceFee = IFNULL(@InsuranceFee, 0), conSignIncYN = @conSignIncYN, adverFeeYN = @adverFeeYN, virtualBank = @virtualBank, realBank = @realBank,"
            + " realAccount = @realAccount, realAccountName = @realAccountName, realBankYN = @realBankYN, bizPost = @bizPost, bizAddr = @bizAddr,"
            + " securityMemo = @securityMemo, memo = @memo, etc = @etc, iMapSerialNum = @iMapSerialNum, cardiunsYN = @cardiunsYN, cardReaderYN = @cardReaderYN,"
            + " carMaker = @carMaker, carNum = @carNum, carTon = @carTon, maxCompleteOrderCnt = @maxCompleteOrderCnt, maxAlloc = @maxAlloc,"
            + " homeRadius = @homeRadius, shuttleName = @shuttleName, shuttleStartDate = @shuttleStartDay, shuttleEndDate = @shuttleEndDay,"
            + " shuttleCarNum = @shuttleCarNum, shuttleCarName = @shuttleCarName, shuttleRunDrYN = @shuttleRunDrYN, pickupRunDrCarNum = @pickupRunDrCarNum,"
            + " pickupRunDrCarName = @pickupRunDrCarName, pickupRunDrYN = @pickupRunDrYN, multiInfo = @multiInfo, shopNaviUseYN = @shopNaviUseYN,"
            + " pickupCarType = @pickupCarType, simgIncUseYN = @simgIncUseYN, simgIncStatus = IFNULL(NULLIF(@simgIncStatus, ''), '0'),"
            + " simgJoinYN = @SimgJoinYN, simgStatusType = @SimgStatusType, loginType = @LoginType, driverWorkType = @DriverWorkType,"
            + " simgConIncUseYN = @simgConIncUseYN, simgConJoinYN = @SimgConJoinYN, simgConStatusType = @SimgConStatusType,"
            + " simgConIncStatus = IFNULL(NULLIF(@SimgConIncStatus, ''), '0'), conInsurance = @ConInsurance, conInsuranceNum = @ConInsuranceNum,"
            + " conInsuranceStartDate = @conStartDay, conInsuranceEndDate = @conEndDay, conInsuranceFee = IFNULL(@ConInsuranceFee, 0),"
            + " orderPenaltyUseYN = @OrderPenaltyUseYN, insertId = @insertId, updateDate = strftime('%Y-%m-%d %H:%M:%f', 'now', 'localtime') WHERE driverId = @id",
            new { id = driverId, chargeDay = Day(P("chargeDate")), joinDay = Day(P("joinDate")), shuttleStartDay = Day(P("shuttleStartDate")),
                  shuttleEndDay = Day(P("shuttleEndDate")), conStartDay = Day(P("conInsuranceStartDate")), conEndDay = Day(P("conInsuranceEndDate")) });

        string[] types = P("serviceTypes").Split('*');
        foreach (var (x, code) in Services)
        {
            if (!types.Contains(code))
                Exec("DELETE FROM driverService WHERE driverId = @id AND serviceCode = @code", new { id = driverId, code });
            else
                Exec("INSERT OR REPLACE INTO driverService VALUES (@id, @code, @insurance, @number, @startDay, @endDay, @policy, @value, @carType)",
                    new { id = driverId, code, insurance = P("insurance" + x), number = P("insuranceNum" + x), startDay = Day(P("insuranceStartDate" + x)),
                          endDay = Day(P("insuranceEndDate" + x)), policy = P("callFeePolicy" + x), value = P("callFeeValue" + x), carType = P("driverCarType" + x) });
        }
        return "";
    }

    /// <summary>The next driver id (D0001, D0002, ...).</summary>
    private string NewDriverId() => (string)Scalar("SELECT printf('D%04d', IFNULL(MAX(CAST(substr(driverId, 2) AS INTEGER)), 0) + 1) FROM drivers");

    /// <summary>For the driver last registered with this resident number: the marks other drivers with the same number got,
    /// as badguy, "branch@…@|date@…@" (branches that blocked them) and "custSeq@…@|branch@…@|date@…@" (customers who did).</summary>
    public DataSet sp_drv_chkDriverWarning()
    {
        DataTable result = Query("SELECT driverId AS badguy, '' AS branchMarks, '' AS custMarks FROM drivers WHERE socialNo1 || socialNo2 = @socialNum"
            + " ORDER BY driverId DESC LIMIT 1");
        foreach (DataRow row in result.Rows)
        {
            string others = " WHERE driverId IN (SELECT driverId FROM drivers WHERE socialNo1 || socialNo2 = @socialNum AND driverId <> @id) ORDER BY rowid";
            row[1] = Marks(Query("SELECT branchId, warningDate FROM badDriver" + others, new { id = row[0] }));
            row[2] = Marks(Query("SELECT custSeq, branchId, warningDate FROM custBadDriver" + others, new { id = row[0] }));
        }
        return Set(result);
    }

    private static string Marks(DataTable table)
        => string.Join("|", table.Columns.Cast<DataColumn>().Select(c => string.Concat(table.Rows.Cast<DataRow>().Select(r => r[c] + "@"))));

    /// <summary>A branch's block of a driver (copied onto a newly registered one).</summary>
    public string sp_badInsertDrivers()
    {
        Exec("INSERT INTO badDriver VALUES (@pBadguys, @pService, @pBranchId, @pWarningDate)");
        return "";
    }

    /// <summary>A customer's block of a driver (copied onto a newly registered one).</summary>
    public string sp_cus_insertBadDriver()
    {
        Exec("INSERT INTO custBadDriver VALUES (@pBadguy, @pService, @pCustSeq, @pBranchId, @pWarningDate)");
        return "";
    }
}
