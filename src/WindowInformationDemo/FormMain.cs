/*
 * Drives a search-and-edit screen for system windows. The Find button clears the list and calls
 * SearchWindows with the chosen kind and filters; rows are only added by the WindowAdded handler,
 * which stores each SystemWindow in its item's Tag. Selecting a row reads that Tag back to fill
 * the hex details list and the edit box. Reset and Apply also work on the selected row's Tag, and
 * the edit box stays disabled until the user checks Enable edit and confirms the warning.
 */
using System.Drawing;
using System.Windows.Forms;
using Greatis.Nostalgia;

namespace WindowInformationDemo
{
    public partial class FormMain : Form
    {
        public FormMain()
        {
            InitializeComponent();

            this.Font = SystemFonts.MessageBoxFont;
            radioGroupKind.UpdateButtons();
            radioGroupWindowState.UpdateButtons();
        }

        void windowInformation_WindowAdded(object sender, SystemWindowEventArgs e)
        {
            // The image index is the kind minus one, so kind 1 picks image 0 (window.bmp) and kind
            // 2 picks image 1 (control.bmp).
            ListViewItem item = listViewWindows.Items.Add(e.Window.ClassName, (int)e.Window.WindowKind - 1);
            item.SubItems.Add(e.Window.Text);
            item.SubItems.Add(e.Window.Left.ToString());
            item.SubItems.Add(e.Window.Top.ToString());
            item.SubItems.Add(e.Window.Width.ToString());
            item.SubItems.Add(e.Window.Height.ToString());

            // The other handlers get the window back from this Tag, so each row must keep it.
            item.Tag = e.Window;
        }

        private void buttonFind_Click(object sender, System.EventArgs e)
        {
            listViewWindows.Items.Clear();

            // A null filter means that filter is not applied. An empty box with its checkbox
            // ticked passes an empty string instead.
            string className = null;
            if (checkBoxClassName.Checked) className = textBoxClassNameSearch.Text;

            string text = null;
            if (checkBoxText.Checked) text = textBoxTextSearch.Text;

            // The radio index is cast straight to WindowKind, so the order of the radio items must
            // match the enum values.
            windowInformation.SearchWindows((WindowKind)radioGroupKind.ItemIndex, className, text, checkBoxExact.Checked);
            labelResult.Text = string.Format("{0} window(s) found", windowInformation.Windows.Count);
        }

        private void AddDetail(string name, uint value)
        {
            ListViewItem item = listViewDetails.Items.Add(name);
            // Every value is shown as eight hex digits, so 255 is shown as 000000FF.
            item.SubItems.Add(value.ToString("X8")); 
        }

        private void listViewWindows_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            // The event fires on deselection too. When nothing is selected, the previous details
            // are left in place.
            if (listViewWindows.SelectedItems.Count > 0)
            {
                listViewDetails.Items.Clear();
                SystemWindow sw = (SystemWindow)listViewWindows.SelectedItems[0].Tag;

                if (sw != null)
                {
                    // Going through int before uint keeps the bit pattern, so -1 is shown as
                    // FFFFFFFF.
                    AddDetail("Handle", (uint)(int)sw.Handle);
                    AddDetail("ResourceID", sw.ResourceID);
                    AddDetail("ProcessID", sw.ProcessID);
                    AddDetail("AppInstance", sw.AppInstance);
                    AddDetail("Parent", (uint)(int)sw.Parent);
                    AddDetail("ControlID", sw.ControlID);
                    AddDetail("Function", sw.Function);
                    AddDetail("Menu", (uint)(int)sw.Menu);
                    AddDetail("Style", sw.Style);
                    AddDetail("ExStyle", sw.ExStyle);
                    AddDetail("ClassFunction", (uint)(int)sw.ClassFunction);
                    AddDetail("ClassIcon", (uint)(int)sw.ClassIcon);
                    AddDetail("ClassSmallIcon", (uint)(int)sw.ClassSmallIcon);
                    AddDetail("ClassCursor", (uint)(int)sw.ClassCursor);
                    AddDetail("ClassBrush", (uint)(int)sw.ClassBrush);
                    AddDetail("ClassStyle", (uint)(int)sw.ClassStyle);

                    UpdateEditBox(sw);
                }
            }
        }

        private void UpdateEditBox(SystemWindow sw)
        {
            // The window state is used as a radio index here and cast back at Apply. So the radio
            // items must follow the FormWindowState order.
            radioGroupWindowState.ItemIndex = (int)sw.WindowState;
            checkBoxVisible.Checked = sw.Visible;
            checkBoxEnabled.Checked = sw.Enabled;
            checkBoxStayOnTop.Checked = sw.StayOnTop;
            textBoxLeft.Text = sw.Left.ToString();
            textBoxTop.Text = sw.Top.ToString();
            textBoxWidth.Text = sw.Width.ToString();
            textBoxHeight.Text = sw.Height.ToString();
            textBoxText.Text = sw.Text;
        }

        private void checkBoxEnableEdit_CheckedChanged(object sender, System.EventArgs e)
        {
            if (checkBoxEnableEdit.Checked)
            {
                // Unticking the box here raises CheckedChanged again, and that nested call
                // disables the group.
                if (MessageBox.Show("Changing of some windows can be dangerous for your system." + System.Environment.NewLine +
                    "Enable edit anyway?", "Please be careful", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
                    checkBoxEnableEdit.Checked = false;
            }

            groupBoxEdit.Enabled = checkBoxEnableEdit.Checked;
        }

        private void buttonReset_Click(object sender, System.EventArgs e)
        {
            if (listViewWindows.SelectedItems.Count == 0) return;
            SystemWindow sw = (SystemWindow)listViewWindows.SelectedItems[0].Tag;
            if (sw != null) UpdateEditBox(sw);
        }

        private void buttonApply_Click(object sender, System.EventArgs e)
        {
            if (listViewWindows.SelectedItems.Count == 0) return;
            SystemWindow sw = (SystemWindow)listViewWindows.SelectedItems[0].Tag;
            if (sw != null)
            {
                sw.WindowState = (FormWindowState)radioGroupWindowState.ItemIndex;
                sw.Visible = checkBoxVisible.Checked;
                sw.Enabled = checkBoxEnabled.Checked;
                sw.StayOnTop = checkBoxStayOnTop.Checked;
                sw.Text = textBoxText.Text;

                int value;
                // A field that does not parse is skipped, so typing "abc" in Width leaves the
                // width unchanged while the other values still apply.
                if (int.TryParse(textBoxLeft.Text, out value)) sw.Left = value;
                if (int.TryParse(textBoxTop.Text, out value)) sw.Top = value;
                if (int.TryParse(textBoxWidth.Text, out value)) sw.Width = value;
                if (int.TryParse(textBoxHeight.Text, out value)) sw.Height = value;
            }
        }

    }
}
