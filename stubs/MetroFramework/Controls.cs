// Stand-in for MetroFramework.Controls, which is not served here: each control is the Windows
// Forms control it stands for; the Metro look settings are plain properties.
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

namespace MetroFramework.Controls
{
    public class MetroButton : Button
    {
        public MetroColorStyle Style { get; set; }

        public MetroThemeStyle Theme { get; set; }

        public bool UseSelectable { get; set; }
    }

    /// <summary>
    /// The colours a designer sets are plain settings, as a Metro link draws in its style's colours.
    /// </summary>
    public class MetroLink : MetroButton
    {
        public MetroLinkSize FontSize { get; set; }

        public new Color BackColor { get; set; }

        public new Color ForeColor { get; set; }
    }

    public class MetroTile : MetroButton
    {
        private Image tileImage;
        private bool useTileImage;

        public MetroTileTextWeight TileTextFontWeight { get; set; }

        public Image TileImage
        {
            get { return tileImage; }
            set { tileImage = value; Image = useTileImage ? value : null; }
        }

        public bool UseTileImage
        {
            get { return useTileImage; }
            set { useTileImage = value; Image = value ? tileImage : null; }
        }

        public ContentAlignment TileImageAlign
        {
            get { return ImageAlign; }
            set { ImageAlign = value; }
        }
    }

    public class MetroLabel : Label
    {
    }

    public class MetroTextBox : TextBox
    {
        public MetroButton CustomButton { get; } = new MetroButton();

        public bool UseSelectable { get; set; }

        /// <summary>
        /// These two are only stored, and nothing draws a watermark, unlike MetroFramework's text
        /// box, which paints its hint text in this colour and font.
        /// </summary>
        public Color WaterMarkColor { get; set; }

        public Font WaterMarkFont { get; set; }
    }

    public class MetroComboBox : ComboBox
    {
        public bool UseSelectable { get; set; }
    }

    public class MetroTabControl : TabControl
    {
        public MetroThemeStyle Theme { get; set; }

        public bool UseSelectable { get; set; }
    }

    public class MetroTabPage : TabPage
    {
        public bool HorizontalScrollbarBarColor { get; set; }

        public bool HorizontalScrollbarHighlightOnWheel { get; set; }

        public int HorizontalScrollbarSize { get; set; }

        public bool VerticalScrollbarBarColor { get; set; }

        public bool VerticalScrollbarHighlightOnWheel { get; set; }

        public int VerticalScrollbarSize { get; set; }
    }

    /// <summary>
    /// OwnerDraw is a plain setting here, so the rows are drawn by the ListView itself.
    /// </summary>
    public class MetroListView : ListView
    {
        public new bool OwnerDraw { get; set; }

        public bool AllowSorting { get; set; }

        public MetroColorStyle Style { get; set; }

        public MetroThemeStyle Theme { get; set; }

        public bool UseSelectable { get; set; }

        public bool UseStyleColors { get; set; }

        protected override void OnColumnClick(ColumnClickEventArgs e)
        {
            base.OnColumnClick(e);
            if (AllowSorting)
            {
                ListViewItemSorter = new ColumnComparer(e.Column);
            }
        }

        private class ColumnComparer : IComparer
        {
            private readonly int column;

            public ColumnComparer(int column)
            {
                this.column = column;
            }

            public int Compare(object x, object y)
            {
                return string.Compare(Text(x), Text(y));
            }

            private string Text(object item)
            {
                var subItems = ((ListViewItem)item).SubItems;
                return column < subItems.Count ? subItems[column].Text : string.Empty;
            }
        }
    }
}
