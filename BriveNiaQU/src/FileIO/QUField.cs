namespace BriveNia.QU.FileIO
{
    /// <summary>
    /// A field definition; StartInx is 1-based and only used by fixed-width files.
    /// </summary>
    public class QUField
    {
        public string Title { get; set; }
        public int Index { get; set; }
        public int StartInx { get; set; }
        public int Length { get; set; }

        public QUField(string title, int startInx, int length)
        {
            this.Title = title;
            this.StartInx = startInx;
            this.Length = length;
        }
    }
}
