/*
 * Converts the text of a Word or Excel file between Latin and Cyrillic script by applying an
 * ordered list of string replacements read from a dictionary file. Main splits one slash-separated
 * argument into a folder, a file name, space positions and a direction. It then builds an input
 * path under Input and an output path under Output. CreateWordDocument or CreateExcelDocument,
 * chosen by the file extension, loads pairs from Lugat/lotin_kril.txt or Lugat/kril_lotin.txt,
 * adds a few fixed pairs at set positions, and applies every pair in table order before saving.
 * Because replacements run one after another, a later pair can match text produced by an earlier
 * one.
 */
using System;
using System.Linq;
using Microsoft.Office.Interop.Word;
using Microsoft.Office.Interop.Excel;
using Word = Microsoft.Office.Interop.Word;
using Excel = Microsoft.Office.Interop.Excel;

namespace Convertor_cril_lotin
{
    /// <summary>
    /// Holds no fields; Main creates a fresh instance only to call the instance conversion methods.
    /// </summary>
    class Program
    {
        /// <summary>
        /// Replaces every occurrence of ToFindText with replaceWithText through the selection's
        /// Find object. wdReplaceAll together with wdFindContinue lets one call cover the whole
        /// document, wrapping around from the end. All arguments are passed by ref as objects
        /// because the interop Execute signature takes them that way.
        /// </summary>
        void FindAndReplace(Microsoft.Office.Interop.Word.Application wordApp,
            object ToFindText, object replaceWithText)
        {
            // Matching is case-sensitive, so upper- and lower-case letters need separate pairs,
            // such as " E" and " e" below.
            object matchCase = true; 
            // Whole-word matching is off, so a source string is replaced even inside a longer
            // word. Wildcards are off, so characters such as ? or * match literally.
            object matchWholeWord = false; 
            object matchWildCards = false; 
            object matchSoundsLike = false; 
            object matchAllWordForms = false; 
            object forward = true; 
            object format = false; 
            object matchKashida = false; 
            object matchDiacritics = false; 
            object matchAlefHamza = false; 
            object matchControl = false; 
            object replace = Microsoft.Office.Interop.Word.WdReplace.wdReplaceAll;
            object wrap = Microsoft.Office.Interop.Word.WdFindWrap.wdFindContinue; 

            wordApp.Selection.Find.Execute(ref ToFindText, ref matchCase, ref matchWholeWord,
              ref matchWildCards, ref matchSoundsLike, ref matchAllWordForms, ref forward,
                ref wrap, ref format, ref replaceWithText, ref replace, ref matchKashida,
                ref matchDiacritics, ref matchAlefHamza, ref matchControl);
        }

        /// <summary>
        /// Converts the Word file at filename and saves the result to SaveAs. tur selects the
        /// direction ("lotin" or "kril"), and path is the directory holding the Lugat folder. If
        /// tur is neither value, n stays 0 and the document is only reopened and saved unchanged
        /// under the new name.
        /// </summary>
        void CreateWordDocument(object filename, object SaveAs, object tur, object path)
        {
            int n = 0;
            int j;
            // Fixed table of 200 source/target rows. n counts the filled rows and bounds the
            // replacement loop. A dictionary that, with the inserted pairs, needs more than 200
            // rows throws IndexOutOfRangeException, which reaches Main's catch.
            string[][] arr = new string[200][];
            for (int i = 0; i < 200; i++)
            {
                arr[i] = new string[2];
            }

            // tur is compared by its string form. The two branches differ only in the dictionary
            // file and the fixed pairs they add.
            if (tur.ToString() == "lotin")
            {
                System.IO.StreamReader sr = System.IO.File.OpenText(path + "/Lugat/lotin_kril.txt");
                n = 0;
                while (sr.Peek() > -1)
                {
                    j = 0;
                    string s = sr.ReadLine();
                    // Each line is split on single spaces into source and target. A line with more
                    // than two tokens overflows the two-slot row. Since no token can contain a
                    // space, pairs that need a leading space are added in code below rather than
                    // read from the file.
                    string[] strval = s.Split(' ');
                    foreach (string str in strval)
                    {
                        arr[n][j] = str;
                        j++;
                    }
                    n++;

                    // Checked right after n is incremented, so once 115 rows are read the pair "
                    // E" → " Э" takes index 115 and the next file line lands at 116. The leading
                    // space limits the pair to an E that follows a space.
                    if (n == 115)
                    {
                        arr[n][0] = " E";
                        arr[n][1] = " Э";
                        n++;
                    }

                    if (n == 125)
                    {
                        arr[n][0] = " e";
                        arr[n][1] = " э";
                        n++;
                    }


                }
            }
            else if (tur.ToString() == "kril")
            {
                System.IO.StreamReader sr = System.IO.File.OpenText(path + "/Lugat/kril_lotin.txt");
                n = 0;
                while (sr.Peek() > -1)
                {
                    j = 0;
                    string s = sr.ReadLine();
                    string[] strval = s.Split(' ');
                    foreach (string str in strval)
                    {
                        arr[n][j] = str;
                        j++;
                    }
                    n++;

                    // Four fixed pairs are added here. A space-prefixed Е and е become YE and ye
                    // at indices 80 and 107. Ь and ь map to the empty string at 98 and 132, which
                    // deletes them. A pair is added only if the file has enough lines for n to
                    // reach its index.
                    if (n == 80)
                    {
                        arr[n][0] = " Е";
                        arr[n][1] = " YE";
                        n++;
                    }

                    if (n == 98)
                    {
                        arr[n][0] = "Ь";
                        arr[n][1] = "";
                        n++;
                    }

                    if (n == 107)
                    {
                        arr[n][0] = " е";
                        arr[n][1] = " ye";
                        n++;
                    }

                    if (n == 132)
                    {
                        arr[n][0] = "ь";
                        arr[n][1] = "";
                        n++;
                    }
                }
            }


            // Word is started before the file check, so the not-found branch must also call Quit
            // to end this instance.
            Microsoft.Office.Interop.Word.Application wordApp = new Microsoft.Office.Interop.Word.Application();
            object missing = System.Reflection.Missing.Value;
            Microsoft.Office.Interop.Word.Document myDoc = null;


            if (System.IO.File.Exists((string)filename))
            {
                object readOnly = false;
                wordApp.Visible = false;

                myDoc = wordApp.Documents.Open(ref filename, ref missing, ref readOnly, ref missing, ref missing, ref missing,
                    ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing,
                    ref missing, ref missing);

                myDoc.Activate();

                // Screen updating is off only while the replacements run, strictly in table order
                // from index 0.
                wordApp.ScreenUpdating = false;

                for (int i = 0; i < n; i++)
                {
                    FindAndReplace(wordApp, arr[i][0], arr[i][1]);
                }

                wordApp.ScreenUpdating = true;

            }
            else
            {
                // Reports the missing input file, quits Word and returns without writing any
                // output.
                Console.WriteLine("Fayl topilmadi!");
                wordApp.Quit(ref missing, ref missing, ref missing);
                return;
            }


            // Writes the result to the SaveAs path; the input file on disk is not saved over. Word
            // is then closed and quit.
            myDoc.SaveAs2(ref SaveAs, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing);


            myDoc.Close(ref missing, ref missing, ref missing);
            wordApp.Quit(ref missing, ref missing, ref missing);
            Console.WriteLine("Fayl yaratildi!");

        }

        /// <summary>
        /// Loads the same table as CreateWordDocument and replaces text in each worksheet. There is
        /// no file-exists check, but everything runs inside one try whose catch prints the full
        /// exception text. A missing input file, a missing dictionary or an overflowing table
        /// therefore ends this method with a printed stack trace instead of reaching Main.
        /// </summary>
        void CreateExcelDocument(object filename, object SaveAs, object tur, object path)
        {
            try
            {
                int n = 0;
                int j;
                string[][] arr = new string[200][];
                for (int i = 0; i < 200; i++)
                {
                    arr[i] = new string[2];
                }

                if (tur.ToString() == "lotin")
                {
                    // Same parsing and the same fixed pairs at the same indices as the Word path.
                    System.IO.StreamReader sr = System.IO.File.OpenText(path + "/Lugat/lotin_kril.txt");
                    n = 0;
                    while (sr.Peek() > -1)
                    {
                        j = 0;
                        string s = sr.ReadLine();
                        string[] strval = s.Split(' ');
                        foreach (string str in strval)
                        {
                            arr[n][j] = str;
                            j++;
                        }
                        n++;

                        if (n == 115)
                        {
                            arr[n][0] = " E";
                            arr[n][1] = " Э";
                            n++;
                        }

                        if (n == 125)
                        {
                            arr[n][0] = " e";
                            arr[n][1] = " э";
                            n++;
                        }


                    }
                }
                else if (tur.ToString() == "kril")
                {
                    System.IO.StreamReader sr = System.IO.File.OpenText(path + "/Lugat/kril_lotin.txt");
                    n = 0;
                    while (sr.Peek() > -1)
                    {
                        j = 0;
                        string s = sr.ReadLine();
                        string[] strval = s.Split(' ');
                        foreach (string str in strval)
                        {
                            arr[n][j] = str;
                            j++;
                        }
                        n++;

                        if (n == 80)
                        {
                            arr[n][0] = " Е";
                            arr[n][1] = " YE";
                            n++;
                        }

                        if (n == 98)
                        {
                            arr[n][0] = "Ь";
                            arr[n][1] = "";
                            n++;
                        }

                        if (n == 107)
                        {
                            arr[n][0] = " е";
                            arr[n][1] = " ye";
                            n++;
                        }

                        if (n == 132)
                        {
                            arr[n][0] = "ь";
                            arr[n][1] = "";
                            n++;
                        }
                    }
                }

                Excel.Application excelApp = new Excel.Application();

                Excel.Workbook workbook = excelApp.Workbooks.Open(filename.ToString(), Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing,
                    Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);

                // Every pair is applied to each worksheet in turn, in table order.
                foreach (Excel.Worksheet worksheet in workbook.Worksheets)
                {
                    for (int i = 0; i < n; i++)
                    {
                        try
                        {
                            // Find serves only as a presence test. When the source text is absent
                            // Find returns null, reading .Row throws, and the empty catch skips
                            // Replace for that pair. The row number itself is never used.
                            int row = worksheet.Cells.Find(arr[i][0], Type.Missing, Type.Missing, Type.Missing,
                    Excel.XlSearchOrder.xlByRows, Excel.XlSearchDirection.xlPrevious,
                    true, Type.Missing, Type.Missing).Row;

                            // Replaces the text wherever it appears as part of a cell's content
                            // (xlPart), case-sensitively.
                            worksheet.Cells.Replace(arr[i][0], arr[i][1], Excel.XlLookAt.xlPart,
                                Excel.XlSearchOrder.xlByRows, true, Type.Missing, true, true);
                        }
                        catch(Exception)
                        {

                        }

                    }
                }

                // Saves in the Open XML workbook format whatever extension the output name
                // carries. The workbook is then closed and Excel quit.
                workbook.SaveAs(SaveAs.ToString(), Excel.XlFileFormat.xlOpenXMLWorkbook, Type.Missing, Type.Missing, true,
                false, Excel.XlSaveAsAccessMode.xlNoChange, Excel.XlSaveConflictResolution.xlLocalSessionChanges,
                Type.Missing, Type.Missing, System.Reflection.Missing.Value, System.Reflection.Missing.Value);

                workbook.Close(System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value);

                excelApp.Quit();

            }
            catch(System.Exception ex)
            {
                Console.WriteLine(ex.ToString());
            }
            
        }
        
        /// <summary>
        /// Expects the whole request in args[0] as slash-separated segments; text before the first
        /// slash is ignored. For "x/Docs/report.docx/2_/lotin", the folder is "Docs", the file name
        /// "report.docx", the space positions "2_" and the direction "lotin". A missing args[0]
        /// throws, and the catch below prints the message.
        /// </summary>
        static void Main(string[] args)
        {

            try {
                string filename, SaveAs, fname, svname, tur;
                bool pastInput = false, fnameSet = false, svnameSet = false;
                fname = "";
                svname = "";
                string spacePositions = "";
                string segment = "";
                tur = "";

                int i = 0;
                while (i < args[0].Length)
                {

                    // A slash closes the current segment and stores it in the first still-empty
                    // slot whose predecessor is set: folder, then file name, then space positions.
                    // Later slashes discard the segment. Because each slot is tested for an empty
                    // string, an empty segment leaves its slot open for the next one.
                    if (args[0][i] == '/')
                    {
                        if (fname=="" && pastInput)
                        {
                            fname = segment;
                            fnameSet = true;
                        }
                        else if (svname == "" && fnameSet)
                        {
                            svname = segment;
                            svnameSet = true;
                        }
                        else if(spacePositions=="" && svnameSet)
                        {
                            spacePositions = segment;
                        }
                        segment = "";
                        pastInput = true;
                    }
                    else
                    {
                        if (pastInput)
                        {
                            segment += args[0][i];
                        }
                    }
                    i++;
                }

                // segment now holds the text after the last slash, which becomes the direction.
                tur = segment;
                // inputName keeps the name as given for the input path. svname gets spaces
                // inserted and names the output file, so "2_" reads "report.docx" from Input and
                // writes "re port.docx" to Output.
                string inputName = svname;
                string position = "";
                i = 0;
                // spacePositions lists decimal indices, each ended by '_'. Digits collect in
                // position, and each underscore inserts a space before that index of the current
                // svname. Indices apply to the already changed name, so "2_5_" turns "report.docx"
                // into "re port.docx", then "re po rt.docx". An index at or past the end inserts
                // nothing. An underscore with no digits before it makes Convert.ToInt32 throw,
                // ending the run through the outer catch.
                while (i < spacePositions.Length)
                {
                    if (spacePositions[i] == '_')
                    {
                        string f = "";
                        for (int j = 0; j < svname.Length; j++)
                        {
                            if (j == Convert.ToInt32(position))
                            {
                                f += " ";
                            }
                            f += svname[j];
                        }
                        svname = f;
                        position = "";
                    }
                    else
                    {
                        position += spacePositions[i];
                    }
                    i++;
                }

                // Both paths and the dictionary folder come from the current working directory.
                // The program must therefore start in the folder holding Input, Output and Lugat.
                string currentdirectory = System.IO.Directory.GetCurrentDirectory();

                filename = currentdirectory + "/Input/" + fname + "/" + inputName;
                SaveAs = currentdirectory + "/Output/" + fname + "/" + svname;
                // The extension test uses Contains on the output name, so the extension may appear
                // anywhere in it. ".doc" or ".docx" goes to Word and ".xls" or ".xlsx" to Excel.
                // Any other name ends the run with no output and no message.
                if (svname.Contains(".docx") || svname.Contains(".doc"))
                {
                    Program p = new Program();
                    p.CreateWordDocument(filename, SaveAs, tur, currentdirectory);
                }
                else if (svname.Contains(".xls") || svname.Contains(".xlsx"))
                {
                    Program p = new Program();
                    p.CreateExcelDocument(filename, SaveAs, tur, currentdirectory);
                }

            }
            catch(Exception e)
            {
                Console.WriteLine(e.Message);
            }

        }
    }
}
