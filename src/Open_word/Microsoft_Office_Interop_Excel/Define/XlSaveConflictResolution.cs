/*
 * SaveAs conflict choice; xlLocalSessionChanges (2) keeps this session's changes.
 */
namespace Microsoft.Office.Interop.Excel
{
    public enum XlSaveConflictResolution
    {
        xlLocalSessionChanges = 2
    }
}
