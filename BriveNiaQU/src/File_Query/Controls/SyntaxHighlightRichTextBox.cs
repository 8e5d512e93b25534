/*
 * A RichTextBox that recolors its text one line at a time: keywords blue, numbers dark magenta,
 * double-quoted strings red and text from "//" green, all else black. An edit recolors the caret's
 * line through OnTextChanged. Enter copies the previous line's indentation. ProcessAllText
 * recolors every line. processLine turns off redraw and event notifications, saves the caret and
 * scroll position, runs the color passes in a fixed order, then restores them. The processingAll
 * flag stops OnTextChanged from starting a nested recolor during programmatic edits and batch
 * passes.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace BriveNia.QU.File_Query.Controls
{
    public class SyntaxHighlightRichTextBox : RichTextBox
    {
        /// <summary>
        /// Overload passing a Point by reference, for the scroll-position messages that read or
        /// write a POINT.
        /// </summary>
        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        private static extern System.IntPtr SendMessage(System.IntPtr hWnd, int Msg, int wParam, ref Point lParam);

        /// <summary>
        /// Overload for WM_SETREDRAW and EM_SETEVENTMASK; EM_SETEVENTMASK returns the previous
        /// mask.
        /// </summary>
        [DllImport("user32", EntryPoint = "SendMessage", CharSet = CharSet.Auto)]
        private static extern System.IntPtr SendMessage(System.IntPtr hWnd, int msg, int wParam, System.IntPtr lParam);

        private const int WM_PAINT = 0xF;
        private const int WM_PASTE = 0x302;
        private const int WM_USER = 0x400;
        private const int WM_SETREDRAW = 0xB;      // Stop/start screen updates
        private const int EM_GETSCROLLPOS = WM_USER + 0xDD;
        private const int EM_SETSCROLLPOS = WM_USER + 0xDE;
        private const int EM_GETEVENTMASK = WM_USER + 59;      // Read event notification mask
        private const int EM_SETEVENTMASK = WM_USER + 69;      // Cease (mask 0) or resume event notification

        /// <summary>
        /// Scroll offset in pixels, read and written through EM_GETSCROLLPOS and EM_SETSCROLLPOS.
        /// </summary>
        public Point ScrollPos
        {
            get
            {
                Point result = new Point();
                SendMessage(this.Handle, EM_GETSCROLLPOS, 0, ref result);
                return result;
            }

            // The control may not land on the requested Y, so the setter first sends a scaled
            // guess and then corrects it in steps of half the remaining gap plus one. Example:
            // request Y=100 with yFactor 1; the control reports 90, so target becomes 100+5+1=106;
            // it reports 96, so target becomes 106+2+1=109; it reports 100, and the loop stops.
            set
            {
                Point p = value;
                if (p.Y < 0) { p.Y = 0; }
                if (p.X < 0) { p.X = 0; }

                // Y is scaled by the ratio learned on the last correction; X is taken from value
                // unclamped.
                Point target = new Point(value.X, (int)(p.Y * yFactor));
                Point pos = value;

                SendMessage(this.Handle, EM_SETSCROLLPOS, 0, ref target);
                SendMessage(this.Handle, EM_GETSCROLLPOS, 0, ref pos);

                // Caps the correction at 100 rounds.
                int i = 0, tries = 100;

                while (pos.Y != p.Y)
                {
                    if (pos.Y > p.Y)
                    {
                        // The +1 keeps the step nonzero when the gap is 1, where /2 alone gives 0.
                        target.Y -= (pos.Y - p.Y) / 2 + 1; // Semi-binary search with rounding correction
                    }
                    else if (pos.Y < p.Y)
                    {
                        target.Y += (p.Y - pos.Y) / 2 + 1; // Semi-binary search with rounding correction
                    }

                    SendMessage(this.Handle, EM_SETSCROLLPOS, 0, ref target);
                    SendMessage(this.Handle, EM_GETSCROLLPOS, 0, ref pos);
                    i++;
                    if (i >= tries || pos.Y == p.Y)
                    {
                        // Stores the ratio target/requested for the next call, 109/100 = 1.09 in
                        // the example above; if the first read already matches, the loop never
                        // runs and yFactor keeps its value.
                        yFactor = (double)target.Y / (double)p.Y;
                        break;
                    }
                }
            }
        }
    
        // Regex matching tokens of two kinds:
        //      Word: sequence of word characters ( [A-Za-z0-9_] )
        //      Punctuation: anything that's not a word character or a space
        System.Text.RegularExpressions.Regex rxTokens = new System.Text.RegularExpressions.Regex
            (@"\w+|[^A-Za-z0-9_ \f\t\v]", System.Text.RegularExpressions.RegexOptions.Compiled);
        /// <summary>
        /// Matches a double-quoted string with backslash escapes, so "a\"b" is one match.
        /// </summary>
        System.Text.RegularExpressions.Regex rxString = new System.Text.RegularExpressions.Regex
            ("\"[^\"\\\\]*(?:\\\\.[^\"\\\\]*)*\"", System.Text.RegularExpressions.RegexOptions.Compiled);
        /// <summary>
        /// Optional single word character, then digits, then an optional decimal part;
        /// ExplicitCapture keeps the group from capturing.
        /// </summary>
        System.Text.RegularExpressions.Regex rxIntTokens = new System.Text.RegularExpressions.Regex
            (@"\w?\d+([.]\d+)?", System.Text.RegularExpressions.RegexOptions.Compiled | System.Text.RegularExpressions.RegexOptions.ExplicitCapture);
        /// <summary>
        /// highlightInts keeps a match only if it begins with a digit or dot, so "ab12" yields the
        /// match "b12", which is not colored, while a standalone "12" is.
        /// </summary>
        System.Text.RegularExpressions.Regex rxIntCheck = new System.Text.RegularExpressions.Regex
            (@"^[\d.]", System.Text.RegularExpressions.RegexOptions.Compiled);

        /// <summary>
        /// Compared whole-token and case-sensitively against rxTokens matches, so "For" stays
        /// black.
        /// </summary>
        List<string> keyWords = new List<string> 
        {
            "for",
            "foreach",
            "var",
            "int",
            "string",
            "long",
            "if",
            "in",
            "double",
            "public",
            "private",
            "from",
            "where",
            "return",
            "select",
            "new",
            "true",
            "false",
            "bool",
            "group",
            "by",
            "into",
            "char",
            "end_query",
            "else",
            "while"
        };

        /// <summary>
        /// Holds the mask returned when notifications were zeroed, so the finally block in
        /// processLine can restore it.
        /// </summary>
        private System.IntPtr eventMask = System.IntPtr.Zero;
        /// <summary>
        /// Ratio between the requested and the effective scroll Y, updated by the ScrollPos setter.
        /// </summary>
        private double yFactor = 1;

        /// <summary>
        /// With wrapping off, display lines match Lines entries, which processLine relies on when
        /// it mixes GetLineFromCharIndex with Lines.
        /// </summary>
        public SyntaxHighlightRichTextBox() : base()
        {
            //No word wrapping.
            this.WordWrap = false;
        }

        protected override void OnHandleCreated(System.EventArgs e)
        {
            base.OnHandleCreated(e);
            ////I don't know why, but the auto word selection is needed!!
            if (!this.AutoWordSelection)
            {
                this.AutoWordSelection = true;
                this.AutoWordSelection = false;
            }
        }

        /// <summary>
        /// When true, OnTextChanged skips recoloring; set around inserted indentation and batch
        /// passes.
        /// </summary>
        bool processingAll = false;
        protected override void OnTextChanged(System.EventArgs e)
        {
            base.OnTextChanged(e);

            // Recolors only the line holding the caret.
            if (!processingAll && this.Lines != null && this.Text != "")
            {
                this.processLine(this.GetLineFromCharIndex(this.SelectionStart));
            }
        }

        protected override void OnKeyPress(System.Windows.Forms.KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            // Enter copies the leading spaces and tabs of the line before the caret's line: for "
            // if (x)" the loop stops at i=4 and inserts four spaces.
            if (e.KeyChar == '\r')
            {
                int st = this.GetLineFromCharIndex(this.SelectionStart);
                if (st > 0)
                { //"copy" the intentation from previous line. For nicer auto-indentation
                    string tLine = this.Lines[st - 1];

                    int i = 0;

                    for (i = 0; i < tLine.Length; i++)
                    {
                        if (tLine[i] == ' ' || tLine[i] == '\t')
                        {
                            continue;
                        }
                        else
                        {
                            break;
                        }
                    }


                    // Inserts nothing when the previous line has no indentation.
                    if (i > 0)
                    {
                        this.processingAll = true;
                        this.SelectedText = tLine.Substring(0, i);
                        this.processingAll = false;
                    }
                    // Recolors the previous line with the flag set, so the recolor does not
                    // trigger a nested one.
                    this.processingAll = true;
                    this.processLine(st - 1);
                    this.processingAll = false;
                }
            }
        }

        /// <summary>
        /// Recolors every line, keeping processingAll true for the whole pass.
        /// </summary>
        public void ProcessAllText()
        {
            this.processingAll = true;
            for (int i = 0; i < this.Lines.Length; i++)
            {
                this.processLine(i);
            }
            this.processingAll = false;
        }

        private void processLine(int lineInx)
        {
            try
            {
                //Suspend layout and events 
                // Setting a zero mask returns the old one, which the finally block puts back.
                this.eventMask = SendMessage(this.Handle, EM_SETEVENTMASK, 0, System.IntPtr.Zero);
                SendMessage(this.Handle, WM_SETREDRAW, 0, System.IntPtr.Zero);

                // The caret and scroll position are saved because each Select in the passes moves
                // them.
                int selectionStart = this.SelectionStart;
                Point scrollPoint = this.ScrollPos;

                string tLine = this.Lines[lineInx];
                //Start character inx
                int firstIndex = this.GetFirstCharIndexFromLine(lineInx);
                // Blackens the whole line first. Later passes then overwrite earlier ones, so a
                // keyword inside a string, like "for" in quotes, ends red.
                this.Select(firstIndex, tLine.Length);
                this.SelectionColor = Color.Black;

                this.highlightKeyWords(lineInx);
                this.highlightInts(lineInx);
                this.highlightStrings(lineInx);
                this.highlightOneLineComments(lineInx);

                // Collapses the selection back to the caret; the final black sets the color of
                // newly typed text.
                this.SelectionLength = 0;
                this.SelectionStart = selectionStart;
                this.SelectionColor = Color.Black;

                //Scroll back to position
                this.ScrollPos = scrollPoint;
            }
            finally
            {   
                //Resume layout and events 
                SendMessage(this.Handle, WM_SETREDRAW, 1, System.IntPtr.Zero);
                // Runs even when a pass throws, so redraw and notifications always come back on.
                SendMessage(this.Handle, EM_SETEVENTMASK, 0, this.eventMask);
            }
        }

        private void highlightStrings(int lineInx)
        {
            // Match indexes are line-relative; adding the line's first character index gives
            // control positions.
            int firstIndex = this.GetFirstCharIndexFromLine(lineInx);

            foreach (System.Text.RegularExpressions.Match m in rxString.Matches(this.Lines[lineInx]))
            {
                if (m.Value.StartsWith("\""))
                    this.Select(firstIndex + m.Index, m.Length);
                else
                    this.Select(firstIndex + m.Index + 1, m.Length - 1);

                this.SelectionColor = Color.Red;
            }
        }

        private void highlightInts(int lineInx)
        {
            int firstIndex = this.GetFirstCharIndexFromLine(lineInx);

            foreach (System.Text.RegularExpressions.Match m in rxIntTokens.Matches(this.Lines[lineInx]))
            {
                if (rxIntCheck.IsMatch(m.Value))
                {
                    this.Select(firstIndex + m.Index, m.Length);
                    this.SelectionColor = Color.DarkMagenta;
                }
            }
        }

        private void highlightKeyWords(int lineInx)
        {
            int firstIndex = this.GetFirstCharIndexFromLine(lineInx);
            foreach (System.Text.RegularExpressions.Match m in rxTokens.Matches(this.Lines[lineInx]))
            {
                if (keyWords.Contains(m.Value))
                {
                    this.Select(firstIndex + m.Index, m.Length);
                    this.SelectionColor = Color.Blue;
                }
            }
        }

        /// <summary>
        /// Colors from the first "//" to the end of the line and returns its index, or -1. For "x =
        /// 1 // hi" at char 50, it selects 56 to 61.
        /// </summary>
        private int highlightOneLineComments(int lineInx)
        {
            string tLine = this.Lines[lineInx];
            int firstIndex = this.GetFirstCharIndexFromLine(lineInx);
            int lastIndex = firstIndex + tLine.Length;
            int findex = tLine.IndexOf("//");

            if (findex >= 0)
            {
                this.SelectionStart = firstIndex + findex;
                this.SelectionLength = lastIndex - this.SelectionStart;
                this.SelectionColor = Color.Green;
            }
            return findex;
        }
    }
}
