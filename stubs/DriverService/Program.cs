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
app.Run();
