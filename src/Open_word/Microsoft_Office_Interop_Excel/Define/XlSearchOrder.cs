/*
 * Find order; xlByRows (1) scans across each row before the next.
 */
namespace Microsoft.Office.Interop.Excel
{
    public enum XlSearchOrder
    {
        xlByRows = 1
    }
}
