// The host program's part, nothing more: signs in as the user named on the command line (default
// "admin") by asking the server, puts DriverMain in a window, calls InitMng and BindSearch, and
// InitMngDriver with the driver's own region, name and number when a driver id follows the user id.
using System;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using Client.Driver;
using Client.Driver.Common;

public static class Program
{
    [STAThread]
    static void Main(string[] args)
    {
        Application.EnableVisualStyles();
        DriverMain main = Start(args.Length > 0 ? args[0] : "admin");
        Form form = new Form { Text = "기사관리", Size = new System.Drawing.Size(1280, 800) };
        main.Dock = DockStyle.Fill;
        form.Controls.Add(main);
        main.InitMng();
        main.BindSearch();
        if (args.Length > 1)
            form.Shown += (s, e) => OpenDriver(main, args[1]);
        form.FormClosed += (s, e) => main.initClose();
        Application.Run(form);
    }

    /// <summary>Signs in as userId: fills the user and the shared region that DriverMain is handed.</summary>
    public static DriverMain Start(string userId)
    {
        // The module reads and writes dates as the Korean short date (yyyy-MM-dd) the host runs with.
        CultureInfo.DefaultThreadCurrentCulture = CultureInfo.CurrentCulture = new CultureInfo("ko-KR");
        DataTable user = new CS_Driver_Biz().Driver_NTx_DataSet("sp_cmm_selectUserInfo", "INT_Main", "userId,string," + userId + "|", 0, "", userId).Tables[0];
        if (user.Rows.Count == 0)
            throw new ArgumentException("unknown user: " + userId);
        clsInfo.UserInfo info = new clsInfo.UserInfo();
        foreach (DataColumn column in user.Columns)
            typeof(clsInfo.UserInfo).GetField(column.ColumnName).SetValue(info, user.Rows[0][column].ToString());
        return new DriverMain
        {
            mUserInfo = info,
            mShareInfo = new clsInfo.ShareInfo { mArea = info.mArea, mCity = info.mCity, mHeadID = info.mHeadID, mBranchID = info.mBranchID },
        };
    }

    /// <summary>Opens the driver's screen as the host's screens do: with the driver's area, head, branch, name and number,
    /// looked up by its id through the driver list.</summary>
    public static void OpenDriver(DriverMain main, string driverId)
    {
        DataRow[] found = new CS_Driver_Biz().Driver_NTx_DataSet("sp_drv_selectDriverList", clsComn.GetDbName(main.mUserInfo.mArea),
            "listType,string,1|areaCode,string,|cityCode,string,|headId,string,|branchId,string,|driverOpenType,string,|searchWord,string," + driverId
            + "|searchOption,string,N|", 82, main.mUserInfo.mBranchID, main.mUserInfo.mUserID).Tables[0].Select("driverId = '" + driverId + "'");
        if (found.Length == 0)
            throw new ArgumentException("unknown driver: " + driverId);
        DataRow d = found[0];
        main.InitMngDriver(d["areaCode"].ToString(), d["headId"].ToString(), d["branchId"].ToString(), driverId, d["기사명"].ToString(), d["사번"].ToString());
    }
}
