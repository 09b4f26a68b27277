/*
 * Lists how a Word search behaves at the end of its range; declaration order gives the values 0, 1
 * and 2.
 */
namespace Microsoft.Office.Interop.Word
{
    using System;
    using System.Runtime.InteropServices;

    [Guid("AF00A39F-BCAC-333A-9A95-32724B7057C3"), TypeIdentifier("00020905-0000-0000-c000-000000000046", "Microsoft.Office.Interop.Word.WdFindWrap")]
    public enum WdFindWrap
    {
        wdFindStop,
        wdFindContinue,
        wdFindAsk
    }
}
