/*
 * Lists how many matches a Word find replaces; declaration order fixes the values 0, 1 and 2
 * passed to Execute.
 */
namespace Microsoft.Office.Interop.Word
{
    using System;
    using System.Runtime.InteropServices;

    [Guid("739A8B0A-D71D-3C99-84FF-1E3440263312"), TypeIdentifier("00020905-0000-0000-c000-000000000046", "Microsoft.Office.Interop.Word.WdReplace")]
    public enum WdReplace
    {
        wdReplaceNone,
        wdReplaceOne,
        wdReplaceAll
    }
}
