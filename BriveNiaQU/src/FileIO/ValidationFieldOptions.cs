using System;
using System.Collections.Generic;

namespace BriveNia.QU.FileIO
{
    /// <summary>
    /// The rules for one field; each rule is off while it holds its sentinel (false, null,
    /// Int32.MaxValue for MinLength, Int32.MinValue for MaxLength, the Double extremes for the values).
    /// DataType is "int", "float" or "date".
    /// </summary>
    public class ValidationFieldOptions
    {
        public string Name { get; set; }
        public int Index { get; set; }
        public bool IsEmpty { get; set; }
        public bool IsRequired { get; set; }
        public bool IsUnique { get; set; }
        public string DataType { get; set; }
        public int MinLength { get; set; } = Int32.MaxValue;
        public int MaxLength { get; set; } = Int32.MinValue;
        public double MinValue { get; set; } = Double.MaxValue;
        public double MaxValue { get; set; } = Double.MinValue;
        public string Pattern { get; set; }
        public IEnumerable<string> ValidValues { get; set; }

        public ValidationFieldOptions(string name, int index)
        {
            this.Name = name;
            this.Index = index;
        }
    }
}
