namespace BriveNia.QU.FileIO
{
    /// <summary>
    /// One field's value, a slice of its line; compared and counted by its text.
    /// </summary>
    public class QUString
    {
        private string value = "";

        public QUString(string value)
        {
            this.value = value;
        }

        /// <summary>
        /// Start is 0-based; a slice outside the line gives the part inside it, or "".
        /// </summary>
        public void SetString(string source, int start, int length)
        {
            if (start < 0 || length <= 0 || start >= source.Length)
            {
                value = "";
            }
            else
            {
                value = source.Substring(start, length, true);
            }
        }

        public override string ToString()
        {
            return value;
        }
    }
}
