// Stand-in for FastColoredTextBox, which is not served here: a multi-line text box whose
// Selection is read and set as lines and characters.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace FastColoredTextBoxNS
{
    public enum Language
    {
        CSharp
    }

    [Serializable]
    public class ServiceColors
    {
    }

    public class FastColoredTextBox : TextBox, ISupportInitialize
    {
        public FastColoredTextBox()
        {
            Multiline = true;
            WordWrap = false;
            HideSelection = false;
            ScrollBars = ScrollBars.Both;
            Font = new Font(FontFamily.GenericMonospace, 10F);
            Selection = new Range(this);
        }

        public event EventHandler Load;

        /// <summary>
        /// Selection has no setter here, unlike FastColoredTextBox, where a Range can be assigned;
        /// only its Start and End can be set.
        /// </summary>
        public Range Selection { get; }

        /// <summary>
        /// Language is a plain property here, so no highlighting follows; in FastColoredTextBox,
        /// setting it sets up the syntax colouring for that language.
        /// </summary>
        public Language Language { get; set; }

        public ServiceColors ServiceColors { get; set; }

        public char[] AutoCompleteBracketsList { get; set; }

        public Size AutoScrollMinSize { get; set; }

        public Brush BackBrush { get; set; }

        public int CharHeight { get; set; }

        public int CharWidth { get; set; }

        public Color DisabledColor { get; set; }

        public Color SelectionColor { get; set; }

        public bool IsReplaceMode { get; set; }

        public Padding Paddings { get; set; }

        public int Zoom { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            Load?.Invoke(this, EventArgs.Empty);
        }

        internal Place PlaceAt(int index)
        {
            var before = Text.Substring(0, Math.Min(index, Text.Length));
            var lineStart = before.LastIndexOf('\n') + 1;
            return new Place(index - lineStart, before.Split('\n').Length - 1);
        }

        internal int IndexOf(Place place)
        {
            var index = 0;
            for (var line = 0; line < place.iLine; line++)
            {
                var next = Text.IndexOf('\n', index);
                if (next == -1)
                {
                    return Text.Length;
                }

                index = next + 1;
            }

            return Math.Min(index + place.iChar, Text.Length);
        }
    }

    /// <summary>
    /// The selected span of a FastColoredTextBox; setting Start or End selects from one to the other.
    /// </summary>
    public class Range
    {
        private readonly FastColoredTextBox tb;
        private Place start;
        private Place end;

        public Range(FastColoredTextBox tb)
        {
            this.tb = tb;
        }

        public Place Start
        {
            get { Read(); return start; }
            set { Read(); start = value; Select(); }
        }

        public Place End
        {
            get { Read(); return end; }
            set { Read(); end = value; Select(); }
        }

        private void Read()
        {
            int from = tb.IndexOf(start), to = tb.IndexOf(end);
            // The selected text's length, as Mono's SelectionLength miscounts line ends.
            var length = tb.SelectedText.Length;
            if (tb.SelectionStart != Math.Min(from, to) || length != Math.Abs(to - from))
            {
                start = tb.PlaceAt(tb.SelectionStart);
                end = tb.PlaceAt(tb.SelectionStart + length);
            }
        }

        private void Select()
        {
            int from = tb.IndexOf(start), to = tb.IndexOf(end);
            tb.Select(Math.Min(from, to), Math.Abs(to - from));
        }
    }

    public struct Place
    {
        public int iChar;
        public int iLine;

        public Place(int iChar, int iLine)
        {
            this.iChar = iChar;
            this.iLine = iLine;
        }

        public override string ToString()
        {
            return "(" + iChar + "," + iLine + ")";
        }
    }
}
