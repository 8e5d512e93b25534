/*
 * Holds one frequency row and formats it as the text, the count and the percentage separated by
 * tabs, such as abc, 3, 75.00%.
 */
namespace BriveNia.QU.FileIO 
{
    public class FreqResult
    {
        public string Text;
        public int Count;
        public float Percent;

        public FreqResult(string Text, int Count, float Percent)
        {
            this.Text = Text;
            this.Count = Count;
            this.Percent = Percent;
        }

        public override string ToString()
        {
            // The percentage is shown with two decimals in the current culture.
            return Text + "\t" + Count.ToString() + "\t" + string.Format("{0:0.00}%", Percent);
        }
    }
}
