/*
 * Declares Word's Find object as an embedded COM interop interface, exposing only the Execute call
 * that searches, and optionally replaces, text reached through Selection.Find.
 */
namespace Microsoft.Office.Interop.Word
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.InteropServices;

    /// <summary>
    /// TypeIdentifier with ComImport makes this local copy equivalent to Word's own interop type,
    /// matched by the Guid, so the Guid must not change.
    /// </summary>
    [Guid("000209B0-0000-0000-C000-000000000046"), TypeIdentifier]
    [ComImport]
    public interface Find
    {
        /// <summary>
        /// Arguments are optional VARIANTs matched by position, so they must keep this order; Wrap
        /// and Replace take WdFindWrap and WdReplace values, and the result is true when a match
        /// was found.
        /// </summary>
        [DispId(0x1bc)]
        bool Execute([In, Optional, MarshalAs(UnmanagedType.Struct)] ref object FindText, [In, MarshalAs(UnmanagedType.Struct), Optional] ref object MatchCase, [MarshalAs(UnmanagedType.Struct), Optional, In] ref object MatchWholeWord, [MarshalAs(UnmanagedType.Struct), Optional, In] ref object MatchWildcards, [Optional, MarshalAs(UnmanagedType.Struct), In] ref object MatchSoundsLike, [In, MarshalAs(UnmanagedType.Struct), Optional] ref object MatchAllWordForms, [MarshalAs(UnmanagedType.Struct), Optional, In] ref object Forward, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object Wrap, [MarshalAs(UnmanagedType.Struct), Optional, In] ref object Format, [Optional, MarshalAs(UnmanagedType.Struct), In] ref object ReplaceWith, [MarshalAs(UnmanagedType.Struct), Optional, In] ref object Replace, [MarshalAs(UnmanagedType.Struct), Optional, In] ref object MatchKashida, [In, MarshalAs(UnmanagedType.Struct), Optional] ref object MatchDiacritics, [Optional, MarshalAs(UnmanagedType.Struct), In] ref object MatchAlefHamza, [Optional, MarshalAs(UnmanagedType.Struct), In] ref object MatchControl);
    }
}
