using System;
using System.IO;

namespace BriveNia.QU.FileIO
{
    /// <summary>
    /// A second file a query writes lines to, such as a report's fail or pass file.
    /// </summary>
    public class SecondaryOutput : IDisposable
    {
        private StreamWriter writer;

        public SecondaryOutput(string path, bool append = false)
        {
            writer = new StreamWriter(path, append) { AutoFlush = true };
        }

        public void WriteLine(string line)
        {
            writer.WriteLine(line);
        }

        public void Dispose()
        {
            writer.Dispose();
        }
    }
}
