using System;
using System.Collections.Specialized;
using System.Drawing;
using System.Windows.Forms;

namespace Greatis.Nostalgia
{
    /// <summary>
    /// A group box that shows a radio button for each of its items.
    /// </summary>
    public class RadioGroup : GroupBox
    {
        private StringCollection items = new StringCollection();
        private int itemIndex = -1;

        public StringCollection Items
        {
            get { return items; }
            set
            {
                items = value;
                UpdateButtons();
            }
        }

        /// <summary>
        /// The index of the checked button.
        /// </summary>
        public int ItemIndex
        {
            get { return itemIndex; }
            set
            {
                itemIndex = value;
                if (value >= 0 && value < Controls.Count)
                    ((RadioButton)Controls[value]).Checked = true;
            }
        }

        /// <summary>
        /// Makes the buttons again from the items, laid out with the current font.
        /// </summary>
        public void UpdateButtons()
        {
            while (Controls.Count > 0)
                Controls[0].Dispose();

            Rectangle area = DisplayRectangle;
            for (int i = 0; i < items.Count; i++)
            {
                RadioButton button = new RadioButton();
                button.Text = items[i];
                button.Bounds = new Rectangle(area.Left, area.Top + i * area.Height / items.Count,
                    area.Width, area.Height / items.Count);
                button.Checked = i == itemIndex;
                button.CheckedChanged += new EventHandler(button_CheckedChanged);
                Controls.Add(button);
            }
        }

        private void button_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton button = (RadioButton)sender;
            if (button.Checked) itemIndex = Controls.IndexOf(button);
        }
    }
}
