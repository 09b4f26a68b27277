/*
 * Declares Excel's Workbook COM interface. Worksheets gives the sheets, SaveAs writes the workbook
 * to a new file and Close releases it, so SaveAs has to come before Close.
 */
namespace Microsoft.Office.Interop.Excel
{
    using System.Runtime.InteropServices;

    [Guid("000208DA-0000-0000-C000-000000000046"), TypeIdentifier]
    [ComImport]
    public interface Workbook
    {
        Sheets Worksheets { [return: MarshalAs(UnmanagedType.Interface)] get; }

        /// <summary>
        /// Every argument is optional. FileFormat takes a value such as
        /// XlFileFormat.xlOpenXMLWorkbook boxed as an object, while AccessMode alone is typed as
        /// its enum.
        /// </summary>
        void SaveAs([In, Optional, MarshalAs(UnmanagedType.Struct)] object Filename, [In, Optional, MarshalAs(UnmanagedType.Struct)] object FileFormat, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Password, [In, Optional, MarshalAs(UnmanagedType.Struct)] object WriteResPassword, [In, Optional, MarshalAs(UnmanagedType.Struct)] object ReadOnlyRecommended, [In, Optional, MarshalAs(UnmanagedType.Struct)] object CreateBackup, [In, Optional] XlSaveAsAccessMode AccessMode, [In, Optional, MarshalAs(UnmanagedType.Struct)] object ConflictResolution, [In, Optional, MarshalAs(UnmanagedType.Struct)] object AddToMru, [In, Optional, MarshalAs(UnmanagedType.Struct)] object TextCodepage, [In, Optional, MarshalAs(UnmanagedType.Struct)] object TextVisualLayout, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Local);

        /// <summary>
        /// When SaveChanges is false, Excel closes the workbook without writing pending changes.
        /// </summary>
        void Close([In, Optional, MarshalAs(UnmanagedType.Struct)] object SaveChanges, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Filename, [In, Optional, MarshalAs(UnmanagedType.Struct)] object RouteWorkbook);
    }
}
