/*
 * Builds a list box of message entries from a fixed table of seven string rows. Each row is
 * rendered as an HTML-like table that becomes the item's content. InitList fills the list once at
 * startup with one item per row, so an item's Index doubles as its row number in initData. The
 * selection events rebuild that content: BeforeSelect collapses the item losing selection, and
 * AfterSelect expands the newly selected one by adding its detail row. CreateItemContent is the
 * single renderer used by all three paths.
 */
using System;
using System.Windows.Forms;
using LidorSystems.IntegralUI;
using LidorSystems.IntegralUI.Lists;

namespace IULBMessenger
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Each row holds five strings: an image index into the list's ImageList, a bold heading,
        /// an italic subheading, a right-aligned time, and detail text shown only when expanded
        /// (empty for rows 0 and 6).
        /// </summary>
        private string[][] initData = new string[7][];

        public Form1()
        {
            // InitializeComponent must run first because it creates lbMessenger, which InitList
            // then fills.
            InitializeComponent();
            InitList();
        }

        #region ListBox Events

        /// <summary>
        /// Re-renders the currently selected item in collapsed form before the selection moves away
        /// from it.
        /// </summary>
        private void lbMessenger_BeforeSelect(object sender, ObjectCancelEventArgs e)
        {
            if (lbMessenger.SelectedItem != null)
                lbMessenger.SelectedItem.Content = CreateItemContent(lbMessenger.SelectedItem, lbMessenger.SelectedItem.Index, false);
        }

        /// <summary>
        /// Remembers the item AfterSelect last expanded, so a repeat selection of that same item is
        /// not expanded again.
        /// </summary>
        private ListBoxItem prevSelItem = null;

        private void lbMessenger_AfterSelect(object sender, ObjectEventArgs e)
        {
            if (lbMessenger.SelectedItem != null && lbMessenger.SelectedItem != prevSelItem)
            {
                prevSelItem = lbMessenger.SelectedItem;
                lbMessenger.SelectedItem.Content = CreateItemContent(lbMessenger.SelectedItem, lbMessenger.SelectedItem.Index, true);
            }
            else
            {
                // For the same item as last time, or for no selection, the item stays as
                // BeforeSelect left it; clearing prevSelItem lets the next selection of it expand
                // again.
                prevSelItem = null;
            }
        }

        #endregion

        private void InitalizeData()
        {
            // Init sample data
            initData[0] = new string[] { "2", "Missed Call From <font color=\"DarkBlue\">Daniel Brooks</font>", "Re: Urgent! Help needed?", "Today, 3:06 PM", String.Empty };
            initData[1] = new string[] { "2", "From <font color=\"DarkBlue\">Daniel Brooks</font>", "Duration 2:15 minutes.", "Today, 1:17 PM", "<font color=\"Green\">Notes:</font> Order is placed" };
            initData[2] = new string[] { "3", "To <font color=\"DarkBlue\">Daniel Brooks</font>", "Re: Urgent! Help needed", "Today, 7:40 PM", "<font color=\"Green\">To:</font>     You got the price for this new stock?" + "<br></br>" + "<font color=\"OrangeRed\">From:</font> Hold on" + "<br></br>" + "<font color=\"OrangeRed\">From:</font> I can't find it. It will take me some ti..." };
            initData[3] = new string[] { "1", "To <font color=\"DarkBlue\">Henry Collins</font>", "Re: USA stock market", "Yesterday, 7:15 PM", "... Suggest yo contact Daniel concerning the USA stock market. He is an expert in this field and it will give you the right info..." };
            initData[4] = new string[] { "2", "From <font color=\"DarkBlue\">Daniel Brooks</font>", "Duration 1:47 minutes.", "Yesterday, 5:34 PM", "<font color=\"Green\">Notes:</font> We need to purchase a 100,000 shares from this new stock." + "<br></br>" + "<img src=\"Resources\\exclamation.ico\"></img><font color=\"Blue\"> Need more information</font>" };
            initData[5] = new string[] { "2", "To <font color=\"DarkBlue\">Daniel Brooks</font>", "Duration 7:32 minutes", "Yesterday, 10:23 AM", "<font color=\"Green\">Notes:</font> We need to purchase a 100,000 shares from this new stock." };
            initData[6] = new string[] { "1", "To <font color=\"DarkBlue\">Daniel Brooks</font>", "Urgent! Help needed", "Yesterday, 8:25 AM", String.Empty };
        }

        private void InitList()
        {
            // Suspending updates keeps the list from redrawing once per added item until
            // ResumeUpdate is called.
            lbMessenger.SuspendUpdate();
            lbMessenger.Items.Clear();

            InitalizeData();

            // Add 7 items to ListBox
            ListBoxItem item = null;
            // i picks each item's data row.
            for (int i = 0; i < initData.Length; i++)
            {
                // Items are added in row order right after Clear, so item.Index equals i; the
                // selection handlers rely on this to find the item's row in initData.
                item = new ListBoxItem("Item " + i.ToString());
                item.Content = CreateItemContent(item, i, false);
                item.ToolTip = item.Text + "\na little longer text than usual.";
                lbMessenger.Items.Add(item);
            }

            lbMessenger.ResumeUpdate();
        }

        private string CreateItemContent(ListBoxItem item, int index, bool expanded)
        {
            string html = String.Empty;

            string imageIndex = initData[index][0];
            // Rows with image "1" show image 0 while collapsed; for example, row 3 switches from
            // image 0 to image 1 when expanded. Other indices never change.
            if (!expanded && imageIndex == "1")
                imageIndex = "0";

            int rowSpan = 2;
            // The icon cell spans the detail row only when that row is added below, so both checks
            // use the same condition; expanding rows 0 and 6 keeps two rows.
            if (expanded && !String.IsNullOrEmpty(initData[index][4]))
                rowSpan = 3;

            html = "<div><table width=\"100%\" style=\"align:middleleft;rendering:antialias\">";
            html += "<tr><td rowspan=\"" + rowSpan + "\" style=\"align:topleft\"><img index=\"" + imageIndex + "\"></img></td>" +
                "<td width=\"100%\"><b>" + initData[index][1] + "</b></td>" +
                "<td width=\"120\" style=\"align:topright\">" + initData[index][3] + "</td></tr>";
            html += "<tr><td><i>" + initData[index][2] + "</i></td></tr>";
            if (expanded && !String.IsNullOrEmpty(initData[index][4]))
                html += "<tr><td colspan=\"2\" style=\"textcolor:DimGray\"><br></br>" + initData[index][4] + "</td></tr>";
            html += "</table></div>";

            return html;
        }
    }
}
