/*
 * Excel match mode; xlPart (2) matches text anywhere inside a cell.
 */
namespace Microsoft.Office.Interop.Excel
{
    public enum XlLookAt
    {
        xlPart = 2
    }
}
