// Stand-in for Microsoft Excel: a range of a worksheet, whose Find and Replace work on the text
// of the sheet's text cells, kept in the shared string table or inline.
namespace Microsoft.Office.Interop.Excel
{
    using System;
    using System.Linq;
    using DocumentFormat.OpenXml;
    using DocumentFormat.OpenXml.Packaging;
    using DocumentFormat.OpenXml.Spreadsheet;

    public class RangeClass : Range
    {
        private readonly WorksheetPart sheet;
        private readonly SharedStringItem[] strings;

        public RangeClass(WorksheetPart sheet, SharedStringItem[] strings, int row)
        {
            this.sheet = sheet;
            this.strings = strings;
            Row = row;
        }

        public int Row { get; }

        public Range Find(object What, object After, object LookIn, object LookAt, object SearchOrder, XlSearchDirection SearchDirection, object MatchCase, object MatchByte, object SearchFormat)
        {
            // Ignores After, LookAt and SearchDirection: gives the first matching cell in file
            // order, whereas Excel with xlPrevious searches backward.
            Cell cell = sheet.Worksheet.Descendants<Cell>().FirstOrDefault(c => TextOf(c)?.Contains((string)What, StringComparison.Ordinal) == true);
            return cell == null ? null : new RangeClass(sheet, strings, (int)((Row)cell.Parent).RowIndex.Value);
        }

        // A changed cell keeps its new text inline, so that the other cells sharing its old string stay as they are.
        public bool Replace(object What, object Replacement, object LookAt, object SearchOrder, object MatchCase, object MatchByte, object SearchFormat, object ReplaceFormat)
        {
            bool replaced = false;
            foreach (Cell cell in sheet.Worksheet.Descendants<Cell>())
            {
                string text = TextOf(cell);
                if (text != null && text.Contains((string)What, StringComparison.Ordinal))
                {
                    cell.CellValue = null;
                    cell.DataType = CellValues.InlineString;
                    cell.InlineString = new InlineString(new Text(text.Replace((string)What, (string)Replacement ?? "", StringComparison.Ordinal)) { Space = SpaceProcessingModeValues.Preserve });
                    replaced = true;
                }
            }
            return replaced;
        }

        private string TextOf(Cell cell)
        {
            if (cell.DataType?.Value == CellValues.SharedString)
            {
                return strings[int.Parse(cell.CellValue.Text)].InnerText;
            }
            return cell.DataType?.Value == CellValues.InlineString ? cell.InlineString.InnerText : null;
        }
    }
}
