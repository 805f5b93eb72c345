// Stand-in for DevComponents DotNetBar, a commercial control suite that is not served.
// Each control derives from the matching Windows Forms control; appearance-only members
// just hold their value. Only the members the program's files call are here.
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public enum eCornerType { Square }
    public enum eButtonColor { BlueWithBackground, OrangeWithBackground }
    public enum eDotNetBarStyle { StyleManagerControlled }

    /// <summary>Appearance settings that the stand-in only keeps.</summary>
    public class ElementStyle
    {
        public eCornerType CornerType { get; set; }
        public string Class { get; set; }
    }

    public class OfficeForm : Form
    {
        public bool EnableGlass { get; set; }
    }

    public class ButtonX : Button
    {
        public eButtonColor ColorTable { get; set; }
        public eDotNetBarStyle Style { get; set; }
    }

    public static class MessageBoxEx
    {
        public static DialogResult Show(string text)
        {
            return MessageBox.Show(text);
        }

        public static DialogResult Show(string text, string caption)
        {
            return MessageBox.Show(text, caption);
        }
    }
}

namespace DevComponents.DotNetBar.Controls
{
    public class TextBoxX : TextBox
    {
        private readonly ElementStyle _border = new ElementStyle();
        public ElementStyle Border { get { return _border; } }
        public bool PreventEnterBeep { get; set; }
    }

    public class ComboBoxEx : ComboBox
    {
    }

    public class CheckBoxX : CheckBox
    {
        private readonly ElementStyle _backgroundStyle = new ElementStyle();
        public ElementStyle BackgroundStyle { get { return _backgroundStyle; } }
        public object CheckValue { get; set; }
    }

    public class ProgressBarX : ProgressBar
    {
        private readonly ElementStyle _backgroundStyle = new ElementStyle();
        public ElementStyle BackgroundStyle { get { return _backgroundStyle; } }
    }
}
