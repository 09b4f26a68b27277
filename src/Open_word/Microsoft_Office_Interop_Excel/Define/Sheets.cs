/*
 * Excel's Sheets COM collection, which can be reached only by enumeration through IEnumerable.
 */
namespace Microsoft.Office.Interop.Excel
{
    using System.Collections;
    using System.Runtime.InteropServices;

    [Guid("000208D7-0000-0000-C000-000000000046"), TypeIdentifier]
    [ComImport]
    public interface Sheets : IEnumerable
    {
    }
}
