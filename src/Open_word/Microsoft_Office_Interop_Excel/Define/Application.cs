/*
 * Declares Excel's Application COM interface with Workbooks and Quit; through CoClass, `new
 * Application()` creates an ApplicationClass.
 */
namespace Microsoft.Office.Interop.Excel
{
    using System.Runtime.InteropServices;

    [Guid("000208D5-0000-0000-C000-000000000046"), TypeIdentifier]
    [ComImport]
    [CoClass(typeof(ApplicationClass))]
    public interface Application
    {
        Workbooks Workbooks { [return: MarshalAs(UnmanagedType.Interface)] get; }

        void Quit();
    }
}
