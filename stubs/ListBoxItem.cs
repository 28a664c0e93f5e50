// Stand-in for the third-party list control library that Form1 uses (no registry serves it):
// a list item and the list's item collection, with only the members Form1 uses.
using System.Collections.ObjectModel;

namespace LidorSystems.IntegralUI.Lists
{
    public class ListBoxItem
    {
        private string content;
        internal ListBox Owner;

        public ListBoxItem(string text)
        {
            Text = text;
        }

        public string Text { get; set; }

        public string ToolTip { get; set; }

        /// <summary>
        /// Markup that the list draws for the item; a new value lays the list out again at once.
        /// </summary>
        public string Content
        {
            get { return content; }
            set
            {
                content = value;
                if (Owner != null)
                    Owner.Redraw();
            }
        }

        /// <summary>
        /// Position of the item in its list, or -1 when it belongs to none.
        /// </summary>
        public int Index
        {
            get { return Owner == null ? -1 : Owner.Items.IndexOf(this); }
        }
    }

    public class ListBoxItemCollection : Collection<ListBoxItem>
    {
        private readonly ListBox owner;

        internal ListBoxItemCollection(ListBox owner)
        {
            this.owner = owner;
        }

        protected override void InsertItem(int index, ListBoxItem item)
        {
            item.Owner = owner;
            base.InsertItem(index, item);
            owner.Redraw();
        }

        protected override void ClearItems()
        {
            foreach (ListBoxItem item in this)
                item.Owner = null;
            base.ClearItems();
            owner.selectedItem = null;
            owner.Redraw();
        }
    }
}
