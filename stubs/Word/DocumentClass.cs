// Stand-in for Microsoft Word: an open document held in memory, with the selection and Find
// that work on it, read and written as .docx through DocumentFormat.OpenXml.
namespace Microsoft.Office.Interop.Word
{
    using System;
    using System.IO;
    using System.Linq;
    using DocumentFormat.OpenXml;
    using DocumentFormat.OpenXml.Packaging;
    using Text = DocumentFormat.OpenXml.Wordprocessing.Text;
    using Paragraph = DocumentFormat.OpenXml.Wordprocessing.Paragraph;

    public class DocumentClass : Document, Selection, Find
    {
        private readonly ApplicationClass application;
        private WordprocessingDocument package;

        public DocumentClass(ApplicationClass application, string fileName)
        {
            this.application = application;
            MemoryStream stream = new MemoryStream();
            stream.Write(File.ReadAllBytes(fileName));
            package = WordprocessingDocument.Open(stream, true);
        }

        public Find Find => this;

        public void Activate()
        {
            application.ActiveDocument = this;
        }

        // Replaces FindText by ReplaceWith in the text of each paragraph of the body, also where a
        // match spans several runs: the replacement goes into the run where the match starts.
        public bool Execute(ref object FindText, ref object MatchCase, ref object MatchWholeWord, ref object MatchWildcards, ref object MatchSoundsLike, ref object MatchAllWordForms, ref object Forward, ref object Wrap, ref object Format, ref object ReplaceWith, ref object Replace, ref object MatchKashida, ref object MatchDiacritics, ref object MatchAlefHamza, ref object MatchControl)
        {
            // This stub reads only FindText and ReplaceWith and always replaces every
            // case-sensitive match, unlike Word, which honors Replace, MatchCase, MatchWholeWord,
            // MatchWildcards and Wrap.
            string find = (string)FindText, with = (string)ReplaceWith ?? "";
            bool found = false;
            foreach (Paragraph paragraph in package.MainDocumentPart.Document.Body.Descendants<Paragraph>())
            {
                Text[] texts = paragraph.Descendants<Text>().ToArray();
                string all = string.Concat(texts.Select(t => t.Text));
                for (int at = all.IndexOf(find, StringComparison.Ordinal); at >= 0; at = all.IndexOf(find, at + with.Length, StringComparison.Ordinal))
                {
                    found = true;
                    int start = 0;
                    foreach (Text text in texts)
                    {
                        string s = text.Text;
                        int from = Math.Clamp(at - start, 0, s.Length), to = Math.Clamp(at + find.Length - start, 0, s.Length);
                        if (from < to)
                        {
                            text.Text = s.Substring(0, from) + (at >= start ? with : "") + s.Substring(to);
                            text.Space = SpaceProcessingModeValues.Preserve;
                        }
                        start += s.Length;
                    }
                    all = all.Substring(0, at) + with + all.Substring(at + find.Length);
                }
            }
            return found;
        }

        /// <summary>
        /// This stub writes the package as it stands and ignores FileFormat and the other options,
        /// which Word honors.
        /// </summary>
        public void SaveAs2(ref object FileName, ref object FileFormat, ref object LockComments, ref object Password, ref object AddToRecentFiles, ref object WritePassword, ref object ReadOnlyRecommended, ref object EmbedTrueTypeFonts, ref object SaveNativePictureFormat, ref object SaveFormsData, ref object SaveAsAOCELetter, ref object Encoding, ref object InsertLineBreaks, ref object AllowSubstitutions, ref object LineEnding, ref object AddBiDiMarks, ref object CompatibilityMode)
        {
            package.Clone((string)FileName).Dispose();
        }

        /// <summary>
        /// This stub ignores SaveChanges; Word saves before closing when SaveChanges asks it to.
        /// </summary>
        public void Close(ref object SaveChanges, ref object OriginalFormat, ref object RouteDocument)
        {
            package.Dispose();
            if (application.ActiveDocument == this)
            {
                application.ActiveDocument = null;
            }
        }
    }
}
