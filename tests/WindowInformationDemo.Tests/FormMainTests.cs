using System;
using System.Diagnostics;
using System.Threading;
using System.Windows.Forms;
using Greatis.Nostalgia;
using Xunit;

namespace WindowInformationDemo.Tests
{
    /// <summary>
    /// The program's jobs, driven through its own controls, on a display
    /// with an xmessage window of the test's own beside it.
    /// </summary>
    public class FormMainTests : IDisposable
    {
        private FormMain form = new FormMain();
        private string title = "target" + Guid.NewGuid().ToString("N");
        private Process target;

        public FormMainTests()
        {
            form.Show();
            target = Process.Start("xmessage", "-title " + title + " -geometry 200x100+50+60 target");
            for (int i = 0; i < 100 && Search(WindowKind.All, null, title, true).Count == 0; i++)
                Thread.Sleep(100);
        }

        public void Dispose()
        {
            target.Kill();
            form.Dispose();
        }

        private T Find<T>(string name) where T : Control
        {
            return (T)form.Controls.Find(name, true)[0];
        }

        private ListView.ListViewItemCollection Search(WindowKind kind, string className, string text, bool exact)
        {
            Find<CheckBox>("checkBoxClassName").Checked = className != null;
            Find<TextBox>("textBoxClassNameSearch").Text = className;
            Find<CheckBox>("checkBoxText").Checked = text != null;
            Find<TextBox>("textBoxTextSearch").Text = text;
            Find<CheckBox>("checkBoxExact").Checked = exact;
            ((RadioButton)Find<RadioGroup>("radioGroupKind").Controls[(int)kind]).PerformClick();
            Find<Button>("buttonFind").PerformClick();
            return Find<ListView>("listViewWindows").Items;
        }

        private ListViewItem SelectTarget()
        {
            ListViewItem item = Search(WindowKind.All, null, title, true)[0];
            item.Selected = true;
            return item;
        }

        private static string[] Texts(ListViewItem item)
        {
            string[] texts = new string[item.SubItems.Count];
            for (int i = 0; i < texts.Length; i++) texts[i] = item.SubItems[i].Text;
            return texts;
        }

        private static string[] Texts(Control.ControlCollection controls)
        {
            string[] texts = new string[controls.Count];
            for (int i = 0; i < texts.Length; i++) texts[i] = controls[i].Text;
            return texts;
        }

        private void EnableEdit(DialogResult answer)
        {
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
            timer.Interval = 100;
            timer.Tick += delegate { Application.OpenForms[Application.OpenForms.Count - 1].DialogResult = answer; };
            timer.Start();
            Find<CheckBox>("checkBoxEnableEdit").Checked = true;
            timer.Dispose();
        }

        [Fact]
        public void StartsWithItsResources()
        {
            Assert.True(form.Visible);
            Assert.Equal("WindowInformation Demo", form.Text);
            Assert.Equal(new string[] { "All", "Windows", "Controls" }, Texts(Find<RadioGroup>("radioGroupKind").Controls));
            Assert.Equal(new string[] { "Normal", "Minimized", "Maximized" }, Texts(Find<RadioGroup>("radioGroupWindowState").Controls));
            Assert.True(((RadioButton)Find<RadioGroup>("radioGroupWindowState").Controls[0]).Checked);
            ImageList.ImageCollection images = Find<ListView>("listViewWindows").SmallImageList.Images;
            Assert.Equal(2, images.Count);
            Assert.Equal("control.bmp", images.Keys[1]);
            Assert.Equal(16, form.Icon.Width);
        }

        [Fact]
        public void RadioGroupClickMovesTheCheck()
        {
            RadioGroup group = Find<RadioGroup>("radioGroupKind");
            ((RadioButton)group.Controls[2]).PerformClick();
            Assert.Equal(2, group.ItemIndex);
            Assert.False(((RadioButton)group.Controls[0]).Checked);

            group.ItemIndex = 1;
            Assert.True(((RadioButton)group.Controls[1]).Checked);
            Assert.False(((RadioButton)group.Controls[2]).Checked);
        }

        [Fact]
        public void FindFiltersByClassNameAndText()
        {
            ListView.ListViewItemCollection items = Search(WindowKind.All, "Xmessage", title, true);
            Assert.Equal(new string[] { "Xmessage", title, "50", "60", "202", "102" }, Texts((ListViewItem)Assert.Single(items)));
            Assert.Equal(0, items[0].ImageIndex);

            Assert.Single(Search(WindowKind.All, "XMESS", title.Substring(3).ToUpper(), false));
            Assert.Empty(Search(WindowKind.All, null, title.Substring(3), true));
            Assert.Equal("0 window(s) found", Find<Label>("labelResult").Text);
        }

        [Fact]
        public void FindKeepsToTheKind()
        {
            int all = Search(WindowKind.All, null, null, false).Count;
            ListView.ListViewItemCollection items = Search(WindowKind.Window, null, null, false);
            int windows = items.Count;
            foreach (ListViewItem item in items)
                Assert.Equal(IntPtr.Zero, ((SystemWindow)item.Tag).Parent);

            IntPtr target = ((SystemWindow)Search(WindowKind.All, null, title, true)[0].Tag).Handle;
            items = Search(WindowKind.Control, null, null, false);
            int children = 0;
            foreach (ListViewItem item in items)
            {
                Assert.Equal(1, item.ImageIndex);
                if (((SystemWindow)item.Tag).Parent != target) continue;
                Assert.Equal(new string[] { "0", "0" }, new string[] { item.SubItems[2].Text, item.SubItems[3].Text });
                children++;
            }
            Assert.Equal(1, children);
            Assert.Equal(all, windows + items.Count);
            Assert.Empty(Search(WindowKind.Control, null, title, true));
        }

        [Fact]
        public void SelectingFillsTheDetailsAndTheEditBox()
        {
            ListViewItem item = SelectTarget();
            ListView details = Find<ListView>("listViewDetails");
            Assert.Equal(16, details.Items.Count);
            Assert.Equal(new string[] { "Handle", ((uint)(int)((SystemWindow)item.Tag).Handle).ToString("X8") }, Texts(details.Items[0]));
            Assert.Equal(new string[] { "Parent", "00000000" }, Texts(details.Items[4]));
            Assert.Equal(new string[] { "Style", "10000000" }, Texts(details.Items[8]));
            Assert.Equal(title, Find<TextBox>("textBoxText").Text);
            Assert.Equal("50", Find<TextBox>("textBoxLeft").Text);
            Assert.Equal("102", Find<TextBox>("textBoxHeight").Text);
            Assert.True(Find<CheckBox>("checkBoxVisible").Checked);
            Assert.False(Find<CheckBox>("checkBoxStayOnTop").Checked);
        }

        [Fact]
        public void ApplyChangesTheWindowOnlyWithEditEnabled()
        {
            SelectTarget();
            EnableEdit(DialogResult.No);
            Assert.False(Find<GroupBox>("groupBoxEdit").Enabled);
            EnableEdit(DialogResult.Yes);
            Assert.True(Find<GroupBox>("groupBoxEdit").Enabled);

            Find<TextBox>("textBoxLeft").Text = "left";
            Find<TextBox>("textBoxTop").Text = "70";
            Find<TextBox>("textBoxWidth").Text = "250";
            Find<TextBox>("textBoxHeight").Text = "120";
            Find<TextBox>("textBoxText").Text = title + "renamed";
            Find<CheckBox>("checkBoxStayOnTop").Checked = true;
            Find<Button>("buttonApply").PerformClick();

            ListView.ListViewItemCollection items = Search(WindowKind.Window, null, title + "renamed", true);
            Assert.Equal(new string[] { "Xmessage", title + "renamed", "50", "70", "250", "120" }, Texts(items[0]));
            Assert.True(((SystemWindow)items[0].Tag).StayOnTop);
        }

        [Fact]
        public void ResetPutsTheEditBoxBack()
        {
            SelectTarget();
            EnableEdit(DialogResult.Yes);
            Find<TextBox>("textBoxLeft").Text = "999";
            Find<TextBox>("textBoxText").Text = "changed";
            Find<Button>("buttonReset").PerformClick();
            Assert.Equal("50", Find<TextBox>("textBoxLeft").Text);
            Assert.Equal(title, Find<TextBox>("textBoxText").Text);
        }
    }
}
