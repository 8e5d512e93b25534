using System.Text;

namespace BriveNia.QU.File_Query
{
    /// <summary>
    /// The encoding input files are read with: UTF-8 when UseUTF8 is set, else the system default.
    /// </summary>
    public static class CustomEncoders
    {
        public static bool UseUTF8 { get; set; }

        public static Encoding InputEncoding
        {
            get { return UseUTF8 ? Encoding.UTF8 : Encoding.Default; }
        }
    }
}
