// sp_drv_selectDriverHis: the driver's history lists, one per mode.
using System.Data;

public partial class Procedures
{
    public DataSet sp_drv_selectDriverHis() => P("mode") switch
    {
        "OPENTYPE" or "CALL" or "WARNJA" or "WARNTA" => DialogHis(P("mode")),
        _ => throw new ArgumentException("mode " + P("mode")),
    };
}
