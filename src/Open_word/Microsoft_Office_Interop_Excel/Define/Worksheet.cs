/*
 * Excel's Worksheet COM interface; Cells is the Range that spans all of the sheet's cells.
 */
namespace Microsoft.Office.Interop.Excel
{
    using System.Runtime.InteropServices;

    [Guid("000208D8-0000-0000-C000-000000000046"), TypeIdentifier]
    [ComImport]
    public interface Worksheet
    {
        Range Cells { [return: MarshalAs(UnmanagedType.Interface)] get; }
    }
}
