// Stand-in for Microsoft.Office.Interop.Excel, which is not served: the files only name it in using lines,
// so an empty namespace is all they need.
namespace Microsoft.Office.Interop.Excel
{
}
