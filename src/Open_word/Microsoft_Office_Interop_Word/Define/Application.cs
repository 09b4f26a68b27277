/*
 * Word's Application COM interface; through CoClass, `new Application()` creates an
 * ApplicationClass.
 */
namespace Microsoft.Office.Interop.Word
{
    using System.Runtime.InteropServices;

    [Guid("00020970-0000-0000-C000-000000000046"), TypeIdentifier]
    [ComImport]
    [CoClass(typeof(ApplicationClass))]
    public interface Application : _Application
    {
    }
}
