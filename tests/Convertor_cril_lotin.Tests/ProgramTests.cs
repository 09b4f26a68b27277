/*
 * Runs the built converter as a separate dotnet process on throwaway folders and checks the files
 * it writes. Each test creates a .docx or a two-sheet .xlsx under Input/t with OpenXml, passes a
 * path, space positions and a direction joined by slashes, and then reads Output/t back. The
 * direction names the script of the input: lotin turns Latin into Cyrillic, and kril does the
 * reverse.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Spreadsheet;
using Xunit;
using W = DocumentFormat.OpenXml.Wordprocessing;

namespace Convertor_cril_lotin.Tests
{
    public class ProgramTests
    {
        /// <summary>
        /// A Latin-script sample and its Cyrillic-script form; each theory case expects one to be
        /// converted into the other.
        /// </summary>
        const string Latin = "shahar endi o‘g‘il", Cyrillic = "шаҳар энди ўғил";

        // A fresh folder laid out as the caller lays it out: Lugat/, Input/t/, Output/t/.
        static string NewFolder()
        {
            // The GUID name gives each test, including theory cases that run in parallel, a folder
            // of its own.
            string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(Path.Combine(dir, "Input", "t"));
            Directory.CreateDirectory(Path.Combine(dir, "Output", "t"));
            Directory.CreateDirectory(Path.Combine(dir, "Lugat"));
            // Gives the run the same Lugat files as the test build output, placed relative to its
            // working directory.
            foreach (string file in Directory.GetFiles(Path.Combine(AppContext.BaseDirectory, "Lugat")))
            {
                File.Copy(file, Path.Combine(dir, "Lugat", Path.GetFileName(file)));
            }
            return dir;
        }

        static string Run(string dir, string argument)
        {
            // The temp folder is the working directory, so the relative paths in the argument
            // resolve inside it. Only standard output is captured.
            ProcessStartInfo start = new ProcessStartInfo("dotnet") { WorkingDirectory = dir, RedirectStandardOutput = true };
            start.ArgumentList.Add(Path.Combine(AppContext.BaseDirectory, "Convertor_cril_lotin.dll"));
            start.ArgumentList.Add(argument);
            using Process process = Process.Start(start);
            // Output is read to the end before WaitForExit, so a full pipe buffer can't block the
            // child process while this one waits.
            string output = process.StandardOutput.ReadToEnd();
            process.WaitForExit();
            return output;
        }

        static void MakeDocx(string path, string text)
        {
            using WordprocessingDocument doc = WordprocessingDocument.Create(path, DocumentFormat.OpenXml.WordprocessingDocumentType.Document);
            // The document holds one paragraph with one run and one Text; Preserve keeps any
            // leading or trailing spaces of the text.
            doc.AddMainDocumentPart().Document = new W.Document(new W.Body(new W.Paragraph(new W.Run(new W.Text(text) { Space = DocumentFormat.OpenXml.SpaceProcessingModeValues.Preserve }))));
        }

        static string ReadDocx(string path)
        {
            using WordprocessingDocument doc = WordprocessingDocument.Open(path, false);
            // InnerText joins all the runs, so a result that is split across runs still compares
            // as one string.
            return doc.MainDocumentPart.Document.Body.InnerText;
        }

        // Two sheets, each with the text in A1 as a shared string, as Excel writes it.
        static void MakeXlsx(string path, string text)
        {
            using SpreadsheetDocument doc = SpreadsheetDocument.Create(path, DocumentFormat.OpenXml.SpreadsheetDocumentType.Workbook);
            WorkbookPart book = doc.AddWorkbookPart();
            book.Workbook = new Workbook(new Sheets());
            book.AddNewPart<SharedStringTablePart>().SharedStringTable = new SharedStringTable(new SharedStringItem(new Text(text)));
            for (uint i = 1; i <= 2; i++)
            {
                WorksheetPart sheet = book.AddNewPart<WorksheetPart>();
                sheet.Worksheet = new Worksheet(new SheetData(new Row(new Cell(new CellValue(0)) { CellReference = "A1", DataType = CellValues.SharedString }) { RowIndex = 1 }));
                book.Workbook.Sheets.Append(new Sheet { Id = book.GetIdOfPart(sheet), SheetId = i, Name = "S" + i });
            }
        }

        static string[] ReadXlsx(string path)
        {
            using SpreadsheetDocument doc = SpreadsheetDocument.Open(path, false);
            WorkbookPart book = doc.WorkbookPart;
            // Single() throws unless each sheet holds exactly one cell. A shared-string cell is
            // looked up by its index, and any other cell gives its own inner text, such as an
            // inline string.
            return book.Workbook.Sheets.Elements<Sheet>().Select(s => ((WorksheetPart)book.GetPartById(s.Id)).Worksheet.Descendants<Cell>().Single()).Select(c =>
                c.DataType.Value == CellValues.SharedString ? book.SharedStringTablePart.SharedStringTable.ElementAt(int.Parse(c.CellValue.Text)).InnerText : c.InnerText).ToArray();
        }

        [Theory]
        [InlineData(Latin, "lotin", Cyrillic)]
        [InlineData(Cyrillic, "kril", Latin)]
        public void ConvertsWordDocument(string text, string direction, string expected)
        {
            string dir = NewFolder();
            MakeDocx(Path.Combine(dir, "Input/t/a.docx"), text);

            // The middle field is left empty, and standard output must contain the message checked
            // here.
            Assert.Contains("Fayl yaratildi!", Run(dir, "Input/t/a.docx//" + direction));
            Assert.Equal(expected, ReadDocx(Path.Combine(dir, "Output/t/a.docx")));
            // The input file must be left unchanged by the conversion.
            Assert.Equal(text, ReadDocx(Path.Combine(dir, "Input/t/a.docx")));
        }

        [Theory]
        [InlineData(Latin, "lotin", Cyrillic)]
        [InlineData(Cyrillic, "kril", Latin)]
        public void ConvertsExcelWorkbookOnEverySheet(string text, string direction, string expected)
        {
            string dir = NewFolder();
            MakeXlsx(Path.Combine(dir, "Input/t/a.xlsx"), text);

            // This test ignores the printed message and checks only the workbook that is written.
            Run(dir, "Input/t/a.xlsx//" + direction);

            Assert.Equal(new[] { expected, expected }, ReadXlsx(Path.Combine(dir, "Output/t/a.xlsx")));
        }

        [Fact]
        public void RestoresSpacesOfTheNameInOutput()
        {
            string dir = NewFolder();
            MakeDocx(Path.Combine(dir, "Input/t/mybigfile.docx"), Latin);

            // The expected name "my big file" has its spaces at indexes 2 and 6, which are the
            // numbers in the middle field 2_6_.
            Run(dir, "Input/t/mybigfile.docx/2_6_/lotin");

            Assert.Equal(Cyrillic, ReadDocx(Path.Combine(dir, "Output/t/my big file.docx")));
        }

        [Fact]
        public void MissingWordFileIsReportedAndNothingWritten()
        {
            string dir = NewFolder();

            // No input file is created, so the run must report the missing file and write nothing
            // to Output/t.
            Assert.Contains("Fayl topilmadi!", Run(dir, "Input/t/a.docx//lotin"));
            Assert.Empty(Directory.GetFiles(Path.Combine(dir, "Output/t")));
        }
    }
}
