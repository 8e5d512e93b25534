/*
 * Parses fixed-width lines that mix several record layouts. A caller-supplied picker names each
 * line's type, and the matching MultiFormatTypeLayout supplies the field positions. GetLine then
 * fills the line's fields from those positions and returns the same line object.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace BriveNia.QU.FileIO
{
    public class MultiFormatTypeLayout
    {
        public string Type { get; set; }
        public string Label { get; set; }
        public QUField[] FieldDefs { get; set; }

        public MultiFormatTypeLayout(string type, string label, QUField[] fieldDefs)
        {
            this.Type = type;
            this.Label = label;
            this.FieldDefs = fieldDefs;
        }
    }

    public class MultiFormatFixedLineParser
    {
        private Func<QULineInfo, string> layoutPicker;

        public List<MultiFormatTypeLayout> RecordLayouts { get; set; }
        public MultiFormatFixedLineParser(Func<QULineInfo, string> layoutPicker, params MultiFormatTypeLayout[] recordLayouts)
        {
            this.layoutPicker = layoutPicker;
            this.RecordLayouts = recordLayouts.ToList();            
        }

        public QULineInfo GetLine(QULineInfo line, QUFileReader reader)
        {
            var curType = this.layoutPicker.Invoke(line);
            // Single throws when the picker returns a type that no layout has, or one that several
            // layouts share.
            var curLayout = this.RecordLayouts.Single(l => l.Type == curType);
            line.SetFields(curLayout.FieldDefs, line.Line);
            for (int i = 0; i < line.FieldDefinitions.Length; i++)
            {
                // StartInx is 1-based: a field with StartInx 14 and Length 4 reads offsets 13 to
                // 16.
                line.Fields[i].SetString(line.Line, curLayout.FieldDefs[i].StartInx - 1, curLayout.FieldDefs[i].Length);
            }
            return line;            
        }        
    }
}
