// Stand-in for the server's stored procedures: one public method per procedure name, in the partial files
// Procedures.*.cs. A method reads its parameters with P(name); in SQL, @name binds the request's parameter of that name
// (or a value given in args), @_branchId and @_userId the caller's.
using System.Data;
using System.Globalization;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;

public partial class Procedures
{
    private readonly SqliteConnection conn;
    private readonly SqliteTransaction tx;
    private readonly Dictionary<string, (string type, string value)> prm;
    private readonly string branchId, userId;

    public Procedures(SqliteConnection conn, SqliteTransaction tx, Dictionary<string, (string, string)> prm, string branchId, string userId)
    {
        this.conn = conn; this.tx = tx; this.prm = prm; this.branchId = branchId; this.userId = userId;
    }

    /// <summary>"name,type,value|name,type,value|": the value is all that follows the second comma.</summary>
    public static Dictionary<string, (string, string)> Parse(string param)
    {
        var result = new Dictionary<string, (string, string)>(StringComparer.OrdinalIgnoreCase);
        foreach (string part in (param ?? "").Split('|'))
        {
            string[] f = part.Split(',', 3);
            if (f.Length == 3) result[f[0].Trim()] = (f[1].Trim(), f[2]);
            else if (f.Length == 2) result[f[0].Trim()] = (f[1].Trim(), "");
        }
        return result;
    }

    private string P(string name) => prm.TryGetValue(name, out var v) ? v.value : "";

    private SqliteCommand Command(string sql, object args)
    {
        var cmd = conn.CreateCommand();
        cmd.Transaction = tx;
        cmd.CommandText = sql;
        var given = args?.GetType().GetProperties().ToDictionary(p => p.Name, p => p.GetValue(args), StringComparer.OrdinalIgnoreCase);
        foreach (string name in Regex.Matches(sql, @"@(\w+)").Select(m => m.Groups[1].Value).Distinct(StringComparer.OrdinalIgnoreCase))
        {
            object value;
            if (given != null && given.TryGetValue(name, out var g)) value = g;
            else if (name == "_branchId") value = branchId;
            else if (name == "_userId") value = userId;
            else if (prm.TryGetValue(name, out var v)) value = v.type == "int" && v.value.Trim() == "" ? null : v.value;
            else value = null;
            cmd.Parameters.AddWithValue("@" + name, value ?? DBNull.Value);
        }
        return cmd;
    }

    private DataTable Query(string sql, object args = null)
    {
        using var cmd = Command(sql, args);
        using var reader = cmd.ExecuteReader();
        // A procedure's result carries no keys: rows are loaded as they come, joins may repeat a driver.
        var set = new DataSet { EnforceConstraints = false };
        DataTable table = set.Tables.Add("Table");
        table.Load(reader);
        table.PrimaryKey = null;
        table.Constraints.Clear();
        foreach (DataColumn column in table.Columns)
        {
            column.Unique = false;
            column.AllowDBNull = true;
            column.ReadOnly = false;
            column.AutoIncrement = false;
        }
        set.Tables.Remove(table);
        return table;
    }

    private int Exec(string sql, object args = null)
    {
        using var cmd = Command(sql, args);
        return cmd.ExecuteNonQuery();
    }

    private object Scalar(string sql, object args = null)
    {
        using var cmd = Command(sql, args);
        return cmd.ExecuteScalar();
    }

    /// <summary>A date as the client sends it (yyyyMMdd, its short date text, or a Korean DateTime text) stored as yyyy-MM-dd; "" stays "".</summary>
    private static string Day(string text)
    {
        text = text.Trim();
        return DateTime.TryParseExact(text, "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime day)
            || DateTime.TryParse(text, CultureInfo.InvariantCulture, DateTimeStyles.None, out day)
            || DateTime.TryParse(text, CultureInfo.GetCultureInfo("ko-KR"), DateTimeStyles.None, out day) ? day.ToString("yyyy-MM-dd") : text;
    }

    private static DataSet Set(params DataTable[] tables)
    {
        var set = new DataSet("NewDataSet");
        for (int i = 0; i < tables.Length; i++)
        {
            tables[i].TableName = i == 0 ? "Table" : "Table" + i;
            set.Tables.Add(tables[i]);
        }
        return set;
    }
}
