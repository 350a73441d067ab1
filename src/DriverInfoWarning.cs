using System;
using System.Windows.Forms;

namespace Client.Driver
{
    /// <summary>
    /// 배차제한 화면. DriverSales 가 필드로만 선언한다 (열지 않음)
    /// </summary>
    public class DriverInfoWarning : Form
    {
    }
}
