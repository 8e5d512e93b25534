namespace BriveNia.QU.File_Query
{
    /// <summary>
    /// A list item that shows its caption and carries a value.
    /// </summary>
    public class CaptionedListItem
    {
        private string caption;

        public CaptionedListItem(string caption, string value)
        {
            this.caption = caption;
            Value = value;
        }

        public string Value { get; set; }

        public override string ToString()
        {
            return caption;
        }
    }
}
