/*
 * Enumerates database kinds; SqlServer is its only member.
 */
namespace BriveNia.QU.FileIO
{
    public enum DatabaseType
    {
        SqlServer
    }
}
