/*
 * A dual COM interface, so COM clients can bind either late through IDispatch or early through the
 * vtable; InitMngDriver takes six identifying strings.
 */
namespace Client.Driver
{
    using System.Runtime.InteropServices;

    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface Dorrivel_Interface_Driver
    {
        void InitMng();
        void initClose();
        void InitMngDriver(string pArea, string pHeadId, string pBranchId, string pDriverId, string pDriverName, string pDriverNum);
        void BindSearch();
    }
}
