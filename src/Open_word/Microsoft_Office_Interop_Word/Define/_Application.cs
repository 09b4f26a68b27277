/*
 * Declares the Word application as an embedded interop interface: its Documents and Selection
 * entry points, the screen-updating and visibility switches, and Quit.
 */
namespace Microsoft.Office.Interop.Word
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Reflection;
    using System.Runtime.InteropServices;

    [Guid("00020970-0000-0000-C000-000000000046"), TypeIdentifier]
    [DefaultMember("Name")]
    [ComImport]
    public interface _Application
    {
        Documents Documents { [return: MarshalAs(UnmanagedType.Interface)] [DispId(6)] get; }

        Selection Selection { [DispId(5)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        bool ScreenUpdating { [DispId(0x1a)] get; [DispId(0x1a)] [param: In] set; }

        bool Visible { [param: In] [DispId(0x17)] set; [DispId(0x17)] get; }

        /// <summary>
        /// Quit's arguments are optional VARIANTs, so C# callers may leave them out, and Word then
        /// applies its own defaults.
        /// </summary>
        [DispId(0x451)]
        void Quit([In, MarshalAs(UnmanagedType.Struct), Optional] ref object SaveChanges, [In, MarshalAs(UnmanagedType.Struct), Optional] ref object OriginalFormat, [In, MarshalAs(UnmanagedType.Struct), Optional] ref object RouteDocument);
    }
}
