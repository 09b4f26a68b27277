// Stand-in for Microsoft Excel, which can't run here: the Excel application object that
// `new Application()` creates, opening .xlsx workbooks through DocumentFormat.OpenXml.
namespace Microsoft.Office.Interop.Excel
{
    public class ApplicationClass : Application, Workbooks
    {
        public Workbooks Workbooks => this;

        /// <summary>
        /// Ignores all but Filename, unlike Excel.
        /// </summary>
        public Workbook Open(string Filename, object UpdateLinks, object ReadOnly, object Format, object Password, object WriteResPassword, object IgnoreReadOnlyRecommended, object Origin, object Delimiter, object Editable, object Notify, object Converter, object AddToMru, object Local, object CorruptLoad)
        {
            return new WorkbookClass(Filename);
        }

        public void Quit()
        {
        }
    }
}
