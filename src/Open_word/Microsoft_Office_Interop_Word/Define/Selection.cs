/*
 * Declares the Word selection as an embedded interop interface whose only exposed member is the
 * Find object used for search and replace.
 */
namespace Microsoft.Office.Interop.Word
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Reflection;
    using System.Runtime.InteropServices;

    [TypeIdentifier, Guid("00020975-0000-0000-C000-000000000046")]
    [ComImport]
    [DefaultMember("Text")]
    public interface Selection
    {
        Find Find { [return: MarshalAs(UnmanagedType.Interface)] [DispId(0x106)] get; }
    }
}
