/*
 * Holds two values of any types together; ToString joins them with a tab, and a null member prints
 * as empty text.
 */
namespace BriveNia.QU.FileIO
{
    public class Pair<TFirst, TSecond>
    {
        public TFirst First { get; set; }
        public TSecond Second { get; set; }

        public Pair(TFirst first, TSecond second)
        {
            this.First = first;
            this.Second = second;
        }

        public override string ToString()
        {
            return First + "\t" + Second;
        }
    }
}
