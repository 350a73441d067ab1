// Stand-in for the server the driver module talks to: the SOAP service CS_Driver_Biz, which runs named
// stored procedures (here: one method of Procedures each, over a SQLite database made from schema.sql
// and seed.sql when missing), and the photo server. Listens where --urls says (127.0.0.1 only).
using SoapCore;

var builder = WebApplication.CreateBuilder(args);
builder.Services.AddSoapCore();
builder.Services.AddSingleton<Database>();
builder.Services.AddSingleton<ICS_Driver_Biz, CS_Driver_Biz>();
var app = builder.Build();
app.Services.GetRequiredService<Database>().EnsureCreated();
// Control characters pass as the old web service let them (DriverInfo's hiddenData is split on \u0002).
((IApplicationBuilder)app).UseSoapEndpoint<ICS_Driver_Biz>(o =>
{
    o.Path = "/CS_Driver_Biz.asmx";
    o.EncoderOptions = new[] { new SoapEncoderOptions() };
    o.SoapSerializer = SoapSerializer.XmlSerializer;
    o.CheckXmlCharacters = false;
});
// The photo server: the upload pages store the posted file in the photo folder (licence photos under
// NewDrLicense/, mobile drivers' photos under NewDrPhoto/), and /driver/photo/<file> serves it back.
app.MapPost("/driver/driverPhotoUpload.aspx", (HttpRequest req, Database db) => SavePhoto(req, db, ""));
app.MapPost("/driver/DriverLicensePhotoUpload.aspx", (HttpRequest req, Database db)
    => SavePhoto(req, db, req.Query["licensePhotoYN"] == "Y" ? "NewDrLicense" : "NewDrPhoto"));
app.MapGet("/driver/photo/{**file}", (string file, Database db) =>
{
    string path = Path.Combine(db.PhotoDir, file);
    return File.Exists(path)
        ? Results.File(path, path.EndsWith(".gif", StringComparison.OrdinalIgnoreCase) ? "image/gif" : "image/jpeg") : Results.NotFound();
});
app.Run();

static async Task<IResult> SavePhoto(HttpRequest req, Database db, string folder)
{
    string name = req.Query["newName"].ToString() + req.Query["ext"];
    IFormCollection form = await req.ReadFormAsync();
    Directory.CreateDirectory(Path.Combine(db.PhotoDir, folder));
    using (FileStream file = File.Create(Path.Combine(db.PhotoDir, folder, name)))
        await form.Files[0].CopyToAsync(file);
    return Results.Text("OK");
}
