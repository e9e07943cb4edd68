// Stand-in for the DevComponents DotNetBar ItemPanel (the DotNetBar UI library is not served by any
// package registry): a WinForms FlowLayoutPanel whose Items are ButtonItems laid out in rows
// (wrapping when MultiLine is set) and scrolled when they don't fit. BackgroundStyle,
// ContainerControlProcessDialogKey, ImageSize, LicenseKey and ResizeItemsToFit are kept and change
// nothing visible.
using System.Collections;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public class ItemPanel : FlowLayoutPanel
    {
        public ItemPanel()
        {
            Items = new ItemCollection(this);
            AutoScroll = true;
        }

        public ItemCollection Items { get; }

        public ElementStyle BackgroundStyle { get; } = new ElementStyle();

        public bool ContainerControlProcessDialogKey { get; set; }

        public eBarImageSize ImageSize { get; set; }

        public string LicenseKey { get; set; }

        public bool MultiLine
        {
            get { return WrapContents; }
            set { WrapContents = value; }
        }

        public bool ResizeItemsToFit { get; set; }

        /// <summary>The first checked item, or null.</summary>
        public ButtonItem GetChecked()
        {
            foreach (ButtonItem item in Items)
                if (item.Checked)
                    return item;
            return null;
        }

        /// <summary>The first item with the given Name, or null.</summary>
        public ButtonItem GetItem(string name)
        {
            foreach (ButtonItem item in Items)
                if (item.Name == name)
                    return item;
            return null;
        }
    }

    /// <summary>The items of an ItemPanel, in order; they are the panel's child controls.</summary>
    public class ItemCollection : IEnumerable
    {
        private readonly ItemPanel panel;

        internal ItemCollection(ItemPanel panel)
        {
            this.panel = panel;
        }

        public int Count
        {
            get { return panel.Controls.Count; }
        }

        public ButtonItem this[int index]
        {
            get { return (ButtonItem)panel.Controls[index]; }
        }

        public int Add(ButtonItem item)
        {
            panel.Controls.Add(item);
            return panel.Controls.GetChildIndex(item);
        }

        public void Remove(ButtonItem item)
        {
            panel.Controls.Remove(item);
        }

        public void Clear()
        {
            panel.Controls.Clear();
        }

        public IEnumerator GetEnumerator()
        {
            return panel.Controls.GetEnumerator();
        }
    }
}
