// Stand-in for Microsoft Word, which can't run here: the Word application object that
// `new Application()` creates, working on .docx files through DocumentFormat.OpenXml.
namespace Microsoft.Office.Interop.Word
{
    public class ApplicationClass : Application, Documents
    {
        internal DocumentClass ActiveDocument;

        public Documents Documents => this;

        public Selection Selection => ActiveDocument;

        public bool ScreenUpdating { get; set; }

        public bool Visible { get; set; }

        /// <summary>
        /// Unlike Word, Open activates nothing: Selection stays null until Activate.
        /// </summary>
        public Document Open(ref object FileName, ref object ConfirmConversions, ref object ReadOnly, ref object AddToRecentFiles, ref object PasswordDocument, ref object PasswordTemplate, ref object Revert, ref object WritePasswordDocument, ref object WritePasswordTemplate, ref object Format, ref object Encoding, ref object Visible, ref object OpenAndRepair, ref object DocumentDirection, ref object NoEncodingDialog, ref object XMLTransform)
        {
            return new DocumentClass(this, (string)FileName);
        }

        public void Quit(ref object SaveChanges, ref object OriginalFormat, ref object RouteDocument)
        {
            ActiveDocument = null;
        }
    }
}
