/*
 * Declares Excel's Range COM interface, whose Find and Replace search the text of a range's cells.
 * Each VARIANT argument crosses as an object.
 */
namespace Microsoft.Office.Interop.Excel
{
    using System.Runtime.InteropServices;

    [Guid("00020846-0000-0000-C000-000000000046"), TypeIdentifier]
    [ComImport]
    public interface Range
    {
        /// <summary>
        /// The row of the range's first cell, counted from 1, so after a Find it names the matching
        /// cell's row.
        /// </summary>
        int Row { get; }

        /// <summary>
        /// Find returns null when nothing matches, so a caller must test the result before reading
        /// Row. SearchDirection alone is typed as its enum rather than as a VARIANT.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        Range Find([In, MarshalAs(UnmanagedType.Struct)] object What, [In, Optional, MarshalAs(UnmanagedType.Struct)] object After, [In, Optional, MarshalAs(UnmanagedType.Struct)] object LookIn, [In, Optional, MarshalAs(UnmanagedType.Struct)] object LookAt, [In, Optional, MarshalAs(UnmanagedType.Struct)] object SearchOrder, [In, Optional] XlSearchDirection SearchDirection, [In, Optional, MarshalAs(UnmanagedType.Struct)] object MatchCase, [In, Optional, MarshalAs(UnmanagedType.Struct)] object MatchByte, [In, Optional, MarshalAs(UnmanagedType.Struct)] object SearchFormat);

        bool Replace([In, MarshalAs(UnmanagedType.Struct)] object What, [In, MarshalAs(UnmanagedType.Struct)] object Replacement, [In, Optional, MarshalAs(UnmanagedType.Struct)] object LookAt, [In, Optional, MarshalAs(UnmanagedType.Struct)] object SearchOrder, [In, Optional, MarshalAs(UnmanagedType.Struct)] object MatchCase, [In, Optional, MarshalAs(UnmanagedType.Struct)] object MatchByte, [In, Optional, MarshalAs(UnmanagedType.Struct)] object SearchFormat, [In, Optional, MarshalAs(UnmanagedType.Struct)] object ReplaceFormat);
    }
}
