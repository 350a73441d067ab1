// Stand-in for the server's database: SQLite, made from schema.sql and seed.sql when the file is missing.
// Its path is the setting "Db" (e.g. --Db=path), default App_Data/driver.db; photos go beside it.
using Microsoft.Data.Sqlite;

public class Database
{
    public readonly string PhotoDir;
    private readonly string connectionString;
    private readonly string path;

    public Database(IConfiguration config, IWebHostEnvironment env)
    {
        path = Path.GetFullPath(config["Db"] ?? Path.Combine(env.ContentRootPath, "App_Data", "driver.db"));
        PhotoDir = Path.Combine(Path.GetDirectoryName(path), "photos");
        connectionString = new SqliteConnectionStringBuilder { DataSource = path }.ToString();
    }

    public void EnsureCreated()
    {
        Directory.CreateDirectory(PhotoDir);
        if (File.Exists(path)) return;
        foreach (string photo in Directory.GetFiles(Path.Combine(AppContext.BaseDirectory, "photos"), "*", SearchOption.AllDirectories))
        {
            string to = Path.Combine(PhotoDir, Path.GetRelativePath(Path.Combine(AppContext.BaseDirectory, "photos"), photo));
            Directory.CreateDirectory(Path.GetDirectoryName(to));
            File.Copy(photo, to, true);
        }
        using var conn = Open();
        foreach (string file in new[] { "schema.sql", "seed.sql" })
        {
            using var cmd = conn.CreateCommand();
            cmd.CommandText = File.ReadAllText(Path.Combine(AppContext.BaseDirectory, file));
            cmd.ExecuteNonQuery();
        }
    }

    public SqliteConnection Open()
    {
        var conn = new SqliteConnection(connectionString);
        conn.Open();
        return conn;
    }
}
