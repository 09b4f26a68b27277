// Stand-in for Microsoft Excel: a workbook held in memory and its worksheets,
// read and written as .xlsx through DocumentFormat.OpenXml.
namespace Microsoft.Office.Interop.Excel
{
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using DocumentFormat.OpenXml.Packaging;
    using DocumentFormat.OpenXml.Spreadsheet;

    public class WorkbookClass : Workbook
    {
        private readonly SpreadsheetDocument package;

        public WorkbookClass(string filename)
        {
            MemoryStream stream = new MemoryStream();
            stream.Write(File.ReadAllBytes(filename));
            package = SpreadsheetDocument.Open(stream, true);
        }

        public Sheets Worksheets
        {
            get
            {
                WorkbookPart part = package.WorkbookPart;
                SharedStringItem[] strings = part.SharedStringTablePart?.SharedStringTable.Elements<SharedStringItem>().ToArray();
                SheetsClass sheets = new SheetsClass();
                foreach (Sheet sheet in part.Workbook.Sheets.Elements<Sheet>())
                {
                    if (part.GetPartById(sheet.Id) is WorksheetPart worksheet)
                    {
                        sheets.Add(new WorksheetClass { Cells = new RangeClass(worksheet, strings, 1) });
                    }
                }
                return sheets;
            }
        }

        /// <summary>
        /// This stub ignores every argument except Filename, unlike Excel, which honors FileFormat,
        /// the passwords and ConflictResolution.
        /// </summary>
        public void SaveAs(object Filename, object FileFormat, object Password, object WriteResPassword, object ReadOnlyRecommended, object CreateBackup, XlSaveAsAccessMode AccessMode, object ConflictResolution, object AddToMru, object TextCodepage, object TextVisualLayout, object Local)
        {
            package.Clone((string)Filename).Dispose();
        }

        /// <summary>
        /// This stub ignores SaveChanges; Excel saves before closing when SaveChanges is true.
        /// </summary>
        public void Close(object SaveChanges, object Filename, object RouteWorkbook)
        {
            package.Dispose();
        }
    }

    public class SheetsClass : List<Worksheet>, Sheets
    {
    }

    public class WorksheetClass : Worksheet
    {
        public Range Cells { get; set; }
    }
}
