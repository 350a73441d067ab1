// Stand-in for the server's stored procedures behind the client's common helpers (MngComn, clsComn) and the host's
// sign-in.
using System.Data;

public partial class Procedures
{
    /// <summary>Areas (kind A), cities of an area (C), heads (H) or branches (B) of an area, city or head,
    /// as name/value; flag "0" puts a leading "전체" row, "1" a leading "선택" row, both with value "".</summary>
    public DataSet sp_cmm_selectBranchList()
    {
        string sql = P("kind") switch
        {
            "A" => "SELECT areaName AS name, areaCode AS value FROM area ORDER BY areaCode",
            "C" => "SELECT cityName AS name, cityCode AS value FROM city WHERE areaCode = @area ORDER BY cityCode",
            "H" => "SELECT headName AS name, headId AS value FROM head WHERE areaCode = @area AND (@city = '' OR cityCode = @city) ORDER BY headId",
            "B" => "SELECT branchName AS name, branchId AS value FROM branch WHERE useYN = 'Y' AND areaCode = @area AND (@city = '' OR cityCode = @city)"
                 + " AND (@headId = '' OR headId = @headId) ORDER BY branchId",
            _ => throw new ArgumentException("kind " + P("kind")),
        };
        if (P("flag") == "0" || P("flag") == "1")
            sql = "SELECT @first AS name, '' AS value UNION ALL SELECT * FROM (" + sql + ")";
        return Set(Query(sql, new { first = P("flag") == "0" ? "전체" : "선택" }));
    }

    /// <summary>"" when the caller may use function funcId of menu menuId, else the message to show.</summary>
    public string sp_cmm_checkAuthMenu() => HasRight() ? "" : "해당 메뉴에 대한 권한이 없습니다.";

    private bool HasRight() => Scalar("SELECT 1 FROM menuAuth WHERE userId = @_userId AND menuId = @menuId AND funcId IN ('*', @funcId)") != null;

    /// <summary>Records a download asked for and answers "workSeq^mobile^code": the SMS code the user must
    /// type (nothing is sent), or "X^message" when the user has no right to it.</summary>
    public string sp_cmm_saveMenuAuth()
    {
        if (!HasRight())
            return "X^다운로드 권한이 없습니다.^";
        string code = Random.Shared.Next(100000, 1000000).ToString();
        object seq = Scalar("INSERT INTO menuAuthLog (userId, menuId, funcId, mode, sqlText, mobile, validNum)"
            + " SELECT userId, @menuId, @funcId, @mode, @sqlText, mobile, @code FROM users WHERE userId = @_userId RETURNING workSeq", new { code });
        return seq + "^" + Scalar("SELECT mobile FROM users WHERE userId = @_userId") + "^" + code;
    }

    public DataSet sp_cmm_selectCodeList()
        => Set(Query("SELECT codeName AS name, code AS value FROM code WHERE codeGroup = @codeGroup ORDER BY sortNo, code"));

    /// <summary>Real banks (kind "R") or the virtual-account banks of a city (kind "").</summary>
    public DataSet sp_cmm_selectBankList()
        => Set(Query("SELECT bankName AS name, bankCode AS value FROM bank WHERE kind = CASE @kind WHEN 'R' THEN 'R' ELSE 'V' END"
            + " AND (@kind = 'R' OR cityCode = @city) ORDER BY bankCode"));

    /// <summary>The signed-in user, for the host: columns named as the fields of clsInfo.UserInfo.</summary>
    public DataSet sp_cmm_selectUserInfo()
        => Set(Query("SELECT sys AS mSys, userId AS mUserID, userName AS mUserName, pwd AS mPwd, u.areaCode AS mArea, u.cityCode AS mCity,"
            + " u.headId AS mHeadID, branchName AS mBranchName, u.branchId AS mBranchID, unionId AS mUnionID, selfId AS mSelfID, cashUI AS mCashUI,"
            + " centerId AS mCenterId, userGroup AS mUserGroup FROM users u JOIN branch b ON b.branchId = u.branchId WHERE userId = @userId"));
}
