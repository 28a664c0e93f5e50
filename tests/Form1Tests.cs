/*
 * Each test builds a fresh Form1, so no selection carries over between tests, then assigns
 * SelectedItem, which raises the same BeforeSelect and AfterSelect events as a click. The tests
 * check the markup that Form1 writes into each item's Content, using "colspan" as the marker of
 * the open form and the rowspan value as the row count. Every entry starts without colspan.
 */
using LidorSystems.IntegralUI.Lists;
using Xunit;

namespace IULBMessenger.Tests
{
    public class Form1Tests
    {
        // Form1 as Program.Main creates it; its one control is the list. Selecting in code takes
        // the path of a click.
        private static ListBox OpenList()
        {
            return (ListBox)new Form1().Controls[0];
        }

        [Fact]
        public void ListsTheSevenEntriesCollapsedWithTheirImagesAndToolTips()
        {
            ListBox list = OpenList();
            string[] times = { "Today, 3:06 PM", "Today, 1:17 PM", "Today, 7:40 PM", "Yesterday, 7:15 PM", "Yesterday, 5:34 PM", "Yesterday, 10:23 AM", "Yesterday, 8:25 AM" };
            // These strings are the n in <img index="n">, the position of the item's image in the
            // list's ImageList.
            string[] images = { "2", "2", "3", "0", "2", "2", "0" };

            Assert.Equal(7, list.Items.Count);
            for (int i = 0; i < 7; i++)
            {
                ListBoxItem item = list.Items[i];
                Assert.Contains(times[i], item.Content);
                Assert.Contains("<img index=\"" + images[i] + "\">", item.Content);
                Assert.DoesNotContain("colspan", item.Content);
                // The tooltip embeds the zero-based item index, so item 4 reads "Item 4" and then
                // the same second line.
                Assert.Equal("Item " + i + "\na little longer text than usual.", item.ToolTip);
            }
        }

        [Fact]
        public void SelectingAnEntryExpandsItAndCollapsesThePreviousOne()
        {
            ListBox list = OpenList();
            // Item 1 gains a body and rowspan 3 when selected, while item 6 keeps rowspan 2, so
            // both shapes are covered.
            ListBoxItem withBody = list.Items[1], mail = list.Items[3], noBody = list.Items[6];

            list.SelectedItem = withBody;
            Assert.Contains("Order is placed", withBody.Content);
            Assert.Contains("rowspan=\"3\"", withBody.Content);

            list.SelectedItem = mail;
            Assert.Contains("<img index=\"1\">", mail.Content);
            Assert.DoesNotContain("colspan", withBody.Content);
            // Selecting another item restores item 1 to its starting markup: colspan gone and
            // rowspan back to 2.
            Assert.Contains("rowspan=\"2\"", withBody.Content);

            list.SelectedItem = noBody;
            Assert.Contains("<img index=\"1\">", noBody.Content);
            Assert.DoesNotContain("colspan", noBody.Content);
            Assert.Contains("rowspan=\"2\"", noBody.Content);
        }

        [Fact]
        public void SelectingTheExpandedEntryAgainCollapsesItAndOnceMoreExpandsIt()
        {
            ListBox list = OpenList();
            ListBoxItem item = list.Items[2];

            list.SelectedItem = item;
            // The setter raises the events even when the item is already selected, so this second
            // assignment closes the item and the third opens it again.
            list.SelectedItem = item;
            Assert.DoesNotContain("colspan", item.Content);
            list.SelectedItem = item;
            Assert.Contains("colspan", item.Content);
        }
    }
}
