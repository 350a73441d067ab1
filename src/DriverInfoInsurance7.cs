namespace Client.Driver
{
    /// <summary>
    /// 서비스 10007 보험, 입금유형 (DriverInfoInsuranceE 와 같은 화면)
    /// </summary>
    public class DriverInfoInsurance7 : DriverInfoInsuranceE
    {
    }
}
