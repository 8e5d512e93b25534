/*
 * Report formats: summary, detailed and table.
 */
namespace BriveNia.QU.FileIO
{
    public enum ValidationReportType
    {
        Summary,
        Detailed,
        Table
    }
}
