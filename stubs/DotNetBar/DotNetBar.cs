// Stand-in for DevComponents DotNetBar, a commercial control suite that is not served.
// Each control derives from the matching Windows Forms control; appearance-only members
// just hold their value. Only the members the program's files call are here.
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public enum eCornerType { Square }
    public enum eButtonColor { BlueWithBackground, OrangeWithBackground }
    public enum eDotNetBarStyle { StyleManagerControlled }
    public enum eProgressItemType { Standard, Marquee }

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

    /// <summary>An item of a DotNetBar strip; here only a name and text.</summary>
    public class BaseItem
    {
        public string Name { get; set; }
        public virtual string Text { get; set; }
    }

    public class ItemCollection : System.Collections.Generic.List<BaseItem>
    {
    }

    public class SuperTabControlBox : BaseItem
    {
        public BaseItem CloseBox { get; } = new BaseItem();
        public BaseItem MenuBox { get; } = new BaseItem();
        public ItemCollection SubItems { get; } = new ItemCollection();
    }

    /// <summary>A tab: its text shows on the attached panel's page.</summary>
    public class SuperTabItem : BaseItem
    {
        private Control attachedControl;
        private string text;

        public bool GlobalItem { get; set; }

        public Control AttachedControl
        {
            get { return attachedControl; }
            set { attachedControl = value; if (text != null) value.Text = text; }
        }

        public override string Text
        {
            get { return text; }
            set { text = value; if (attachedControl != null) attachedControl.Text = value; }
        }
    }

    public class SuperTabControlPanel : TabPage
    {
        public SuperTabItem TabItem { get; set; }
    }

    /// <summary>Real tabs: the pages follow the order of Tabs, and SelectedTabIndex shows that tab's panel.</summary>
    public class SuperTabControl : TabControl, System.ComponentModel.ISupportInitialize
    {
        private int selectedTabIndex;

        public ItemCollection Tabs { get; } = new ItemCollection();
        public SuperTabControlBox ControlBox { get; } = new SuperTabControlBox();
        public bool ReorderTabsEnabled { get; set; }
        public System.Drawing.Font SelectedTabFont { get; set; }
        public System.Drawing.Font TabFont { get; set; }

        public int SelectedTabIndex
        {
            get { return SelectedIndex; }
            set { selectedTabIndex = value; if (value < TabPages.Count) SelectedIndex = value; }
        }

        public void BeginInit()
        {
        }

        /// <summary>Once the designer has attached each tab's panel, the pages take the order of Tabs.</summary>
        public void EndInit()
        {
            TabPages.Clear();
            foreach (BaseItem item in Tabs)
                TabPages.Add((TabPage)((SuperTabItem)item).AttachedControl);
            SelectedTabIndex = selectedTabIndex;
        }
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

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show(text, caption, buttons, icon);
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

        public bool TextVisible { get; set; }

        public eProgressItemType ProgressType
        {
            get { return Style == ProgressBarStyle.Marquee ? eProgressItemType.Marquee : eProgressItemType.Standard; }
            set { Style = value == eProgressItemType.Marquee ? ProgressBarStyle.Marquee : ProgressBarStyle.Blocks; }
        }
    }
}
