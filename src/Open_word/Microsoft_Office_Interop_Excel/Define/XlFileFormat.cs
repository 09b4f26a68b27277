/*
 * Excel save-format codes; xlOpenXMLWorkbook, value 51, is the .xlsx format.
 */
namespace Microsoft.Office.Interop.Excel
{
    public enum XlFileFormat
    {
        xlOpenXMLWorkbook = 51
    }
}
