// Stand-in for MetroFramework, which is not served here: the styles and the message box that
// BugTracker uses, on plain Windows Forms.
using System.Windows.Forms;

namespace MetroFramework
{
    public enum MetroColorStyle
    {
        Blue, Green, Purple, Red
    }

    public enum MetroThemeStyle
    {
        Light, Dark
    }

    public enum MetroTileTextWeight
    {
        Bold
    }

    public enum MetroLinkSize
    {
        Medium
    }

    public static class MetroMessageBox
    {
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show(owner, text, caption, buttons, icon);
        }
    }
}

namespace MetroFramework.Forms
{
    public class MetroForm : Form
    {
        /// <summary>
        /// Docked controls leave room for the title band at the top, as the designers place them.
        /// </summary>
        public MetroForm()
        {
            Padding = new Padding(20, 60, 20, 20);
        }

        public MetroColorStyle Style { get; set; }

        public MetroThemeStyle Theme { get; set; }

        public bool Resizable { get; set; } = true;
    }
}
