/*
 * Declares a Word document as an embedded interop interface with the three calls used on it:
 * closing it, making it active, and saving it under a new name or format.
 */
namespace Microsoft.Office.Interop.Word
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Reflection;
    using System.Runtime.InteropServices;

    [TypeIdentifier, Guid("0002096B-0000-0000-C000-000000000046")]
    [DefaultMember("Name")]
    [ComImport]
    public interface _Document
    {
        /// <summary>
        /// Close takes optional VARIANT arguments; any left out fall back to Word's defaults for
        /// saving changes and file format.
        /// </summary>
        [DispId(0x451)]
        void Close([Optional, MarshalAs(UnmanagedType.Struct), In] ref object SaveChanges, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object OriginalFormat, [In, MarshalAs(UnmanagedType.Struct), Optional] ref object RouteDocument);
        /// <summary>
        /// Application.Selection belongs to the active document, so activating this one first makes
        /// a Selection-based find work on its text.
        /// </summary>
        [DispId(0x71)]
        void Activate();
        /// <summary>
        /// Each of the seventeen arguments is an optional VARIANT matched by position, so they must
        /// keep this order; C# lets callers name only the ones they set, such as FileName and
        /// FileFormat.
        /// </summary>
        [DispId(0x238)]
        void SaveAs2([In, Optional, MarshalAs(UnmanagedType.Struct)] ref object FileName, [MarshalAs(UnmanagedType.Struct), Optional, In] ref object FileFormat, [MarshalAs(UnmanagedType.Struct), Optional, In] ref object LockComments, [MarshalAs(UnmanagedType.Struct), Optional, In] ref object Password, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object AddToRecentFiles, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object WritePassword, [In, MarshalAs(UnmanagedType.Struct), Optional] ref object ReadOnlyRecommended, [Optional, MarshalAs(UnmanagedType.Struct), In] ref object EmbedTrueTypeFonts, [Optional, In, MarshalAs(UnmanagedType.Struct)] ref object SaveNativePictureFormat, [MarshalAs(UnmanagedType.Struct), Optional, In] ref object SaveFormsData, [Optional, MarshalAs(UnmanagedType.Struct), In] ref object SaveAsAOCELetter, [Optional, MarshalAs(UnmanagedType.Struct), In] ref object Encoding, [MarshalAs(UnmanagedType.Struct), Optional, In] ref object InsertLineBreaks, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object AllowSubstitutions, [Optional, MarshalAs(UnmanagedType.Struct), In] ref object LineEnding, [MarshalAs(UnmanagedType.Struct), Optional, In] ref object AddBiDiMarks, [Optional, In, MarshalAs(UnmanagedType.Struct)] ref object CompatibilityMode);
    }
}
