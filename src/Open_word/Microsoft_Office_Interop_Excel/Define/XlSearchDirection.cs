/*
 * Find direction; xlPrevious (2) looks for the preceding match.
 */
namespace Microsoft.Office.Interop.Excel
{
    public enum XlSearchDirection
    {
        xlPrevious = 2
    }
}
