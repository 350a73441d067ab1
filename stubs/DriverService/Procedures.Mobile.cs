// Stand-in for the server's stored procedures of the mobile sign-ups (MobileRegistration) and of the sales list
// (DriverSales).
using System.Data;

public partial class Procedures
{
    // The names the app's applicants chose, at the position of the code the drivers table keeps (clsDefine.GetLicense, GetDriverPart).
    private static readonly string[] MobileLicenses = { "", "1종대형", "1종보통", "1종특수", "2종보통", "2종소형", "2종원동기" };
    private static readonly string[] MobileParts = { "", "전업", "부업", "아르바이트" };

    /// <summary>The applications not yet registered in the region, with the names of their insurance type and statuses.</summary>
    public DataSet sp_drv_selectMobileReg()
        => Set(Query("SELECT ROW_NUMBER() OVER (ORDER BY m.signUpSeq DESC) AS rowNum, substr(m.insertDate, 1, 10) AS insertDate,"
            + " t.codeName AS insuranseType, IFNULL(s.codeName, '') AS signUpStatus, IFNULL(c.codeName, '') AS signUpConStatus, m.driverName,"
            + " m.socialNo, m.pcsNum, m.licenseType, m.licenseNum, m.driverAbility, m.driverPart, m.photoFileServerID, m.photoFileName,"
            + " m.licenseFileServerID, m.licenseFileName, m.branchId AS branchID, m.signUpSeq, b.branchName"
            + " FROM mobileReg m JOIN branch b ON b.branchId = m.branchId JOIN code t ON t.codeGroup = '290' AND t.code = m.insuranseType"
            + " LEFT JOIN code s ON s.codeGroup = '289' AND s.code = m.signUpStatus AND s.code <> ''"
            + " LEFT JOIN code c ON c.codeGroup = '289' AND c.code = m.signUpConStatus AND c.code <> ''"
            + " WHERE m.driverId = '' AND (@areaCode = '' OR b.areaCode = @areaCode) AND (@cityCode = '' OR b.cityCode = @cityCode)"
            + " AND (@headId = '' OR b.headId = @headId) AND (@branchId = '' OR b.branchId = @branchId)"
            + " AND (@searchName = '' OR m.driverName LIKE '%' || @searchName || '%') AND (@searchPcsNum = '' OR m.pcsNum LIKE '%' || @searchPcsNum || '%')"
            + " AND (@dayS = '' OR substr(m.insertDate, 1, 10) BETWEEN @dayS AND @dayE) AND (@insuranseType = '' OR m.insuranseType = @insuranseType)"
            + " AND (@signUpStatus = '' OR m.signUpStatus = @signUpStatus) AND (@signUpConStatus = '' OR m.signUpConStatus = @signUpConStatus)"
            + " ORDER BY m.signUpSeq DESC", new { dayS = Day(P("searchDateS1")), dayE = Day(P("searchDateE1")) }));

    /// <summary>Registers the applications in data ("type^name^socialNo^pcsNum^part^licenseType^licenseNum^photoSvr^photo^licenseSvr^
    /// licensePhoto^branchId^signUpSeq^@"...) as drivers. An application that is not insured for its type, or is registered
    /// already, comes back as its record with the reason in the 14th column, and then none is registered.</summary>
    public DataSet sp_drv_saveMobileDriver()
    {
        DataTable refused = new DataTable();
        foreach (string name in "insuranseType,driverName,socialNo,pcsNum,driverPart,licenseType,licenseNum,photoFileServerID,photoFileName,licenseFileServerID,licenseFileName,branchID,signUpSeq,result".Split(','))
            refused.Columns.Add(name);
        var records = P("data").Split('@', StringSplitOptions.RemoveEmptyEntries).Select(r => r.Split('^')).ToList();
        foreach (string[] f in records)
        {
            DataTable reg = Query("SELECT driverId, signUpStatus, signUpConStatus FROM mobileReg WHERE signUpSeq = @seq", new { seq = f[12] });
            bool dae = reg.Rows[0]["signUpStatus"].ToString() == "28902", tak = reg.Rows[0]["signUpConStatus"].ToString() == "28902";
            string result = reg.Rows[0]["driverId"].ToString() != "" ? "이미 기사로 등록된 신청자입니다."
                : (f[0] == "모두신청" ? dae && tak : f[0] == "건별대리" ? dae : f[0] == "건별탁송" && tak) ? "" : "보험승인된 기사만 등록가능 합니다.";
            if (result != "")
                refused.Rows.Add(f.Take(13).Append(f[1] + ": " + result).ToArray());
        }
        if (refused.Rows.Count > 0)
            return Set(refused);
        foreach (string[] f in records)
        {
            string driverId = NewDriverId();
            Exec("INSERT INTO drivers (driverId, areaCode, cityCode, headId, branchId, driverNum, driverSeq, driverName, socialNo1, socialNo2, handPhone, pcsNum,"
                + " driverPart, licenseType, licenseNum, joinDate, simgIncUseYN, simgConIncUseYN, photoFile, photoServer, licensePhoto, licensePhotoServerId,"
                + " signUpFromMobile, insertId) SELECT @driverId, areaCode, cityCode, headId, branchId, (SELECT IFNULL(MAX(CAST(driverNum AS INTEGER)), 0) + 1 FROM drivers),"
                + " (SELECT IFNULL(MAX(driverSeq), 0) + 1 FROM drivers), @name, @social1, @social2, @pcsNum, @pcsNum, @part, @license, @licenseNum, date('now','localtime'),"
                + " CASE WHEN @type IN ('모두신청', '건별대리') THEN 'Y' ELSE 'D' END, CASE WHEN @type IN ('모두신청', '건별탁송') THEN 'Y' ELSE 'N' END,"
                + " @photo, @photoSvr, @licensePhoto, @licenseSvr, 'Y', @userId FROM branch WHERE branchId = @branchId",
                new { driverId, name = f[1], social1 = f[2].Split('-')[0], social2 = f[2].Split('-').Last(), pcsNum = f[3], part = Math.Max(0, Array.IndexOf(MobileParts, f[4])).ToString(),
                    license = Math.Max(0, Array.IndexOf(MobileLicenses, f[5])).ToString(), licenseNum = f[6], type = f[0], photoSvr = f[7], photo = f[8],
                    licenseSvr = f[9], licensePhoto = f[10], branchId = f[11] });
            Exec("UPDATE mobileReg SET driverId = @driverId WHERE signUpSeq = @seq", new { driverId, seq = f[12] });
        }
        return Set(refused);
    }

    /// <summary>Per driver of the region, the app customers the driver brought in and their use of the app.</summary>
    public DataSet sp_drv_selectCustBizDriver()
        => Set(Query("SELECT ROW_NUMBER() OVER (ORDER BY h.headName, b.branchName, d.driverName, u.cid) AS rowNum, h.headName, b.branchName, d.driverName,"
            + " u.driverId, u.custName, u.cid, u.custType, u.useCnt AS AppUseCnt, u.firstDate AS AppFirstDate, u.lastDate AS AppLastDate"
            + " FROM custUsage u JOIN drivers d ON d.driverId = u.driverId JOIN branch b ON b.branchId = d.branchId JOIN head h ON h.headId = b.headId"
            + " WHERE b.areaCode = @areaCode AND (@cityCode = '' OR b.cityCode = @cityCode) AND (@headId = '' OR b.headId = @headId)"
            + " AND (@branchId = '' OR b.branchId = @branchId) AND (@driverOpenType = '' OR '@' || @driverOpenType || '@' LIKE '%@' || d.driverOpenType || '@%')"
            + " AND (@useYN = '' OR d.useYN = @useYN) AND (@searchVal1 = '' OR d.driverName LIKE '%' || @searchVal1 || '%' OR d.driverNum = @searchVal1"
            + " OR d.driverId = upper(@searchVal1)) AND (@pcsSearch = '' OR d.pcsNum LIKE '%' || @pcsSearch || '%')"
            + " AND (@dayS = '' OR u.regDate BETWEEN @dayS AND @dayE) ORDER BY rowNum",
            new { dayS = Day(P("searchDateS1")), dayE = Day(P("searchDateE1")) }));
}
