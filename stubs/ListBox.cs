// Stand-in for the third-party list control library that Form1 uses (no registry serves it):
// the list control, with only the members Form1 uses. A plain renderer takes the place of the
// library's markup engine: the image that <img index="n"> names, and beside it each table row
// on a line of its own, a <br> starting a new line, other tags stripped.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using LidorSystems.IntegralUI.Style;

namespace LidorSystems.IntegralUI.Lists
{
    public class ListBox : Control, ISupportInitialize
    {
        private readonly ToolTip toolTip = new ToolTip { ShowAlways = true };
        private ListBoxItem hoverItem;
        internal ListBoxItem selectedItem;
        private int suspended;

        public ListBox()
        {
            BackColor = SystemColors.Window;
            Items = new ListBoxItemCollection(this);
            ContentPanel = new Panel();
            ContentPanel.Paint += (sender, e) => DrawItems(e.Graphics);
            ContentPanel.MouseClick += (sender, e) => { ListBoxItem item = ItemAt(e.Y); if (item != null) SelectedItem = item; };
            ContentPanel.MouseMove += (sender, e) => ShowToolTip(ItemAt(e.Y));
            Controls.Add(ContentPanel);
        }

        public event ObjectCancelEventHandler BeforeSelect;

        public event ObjectEventHandler AfterSelect;

        public Panel ContentPanel { get; private set; }

        public ImageList ImageList { get; set; }

        public ImageList StateImageList { get; set; }

        public int ItemSpacing { get; set; }

        public WatermarkImage WatermarkImage { get; set; }

        public ListBoxItemCollection Items { get; private set; }

        /// <summary>
        /// Selecting, by a click or in code, raises BeforeSelect while the old item is still
        /// selected (its Cancel keeps it) and then AfterSelect, even when the item is selected already.
        /// </summary>
        public ListBoxItem SelectedItem
        {
            get { return selectedItem; }
            set
            {
                ObjectCancelEventArgs e = new ObjectCancelEventArgs();
                if (BeforeSelect != null)
                    BeforeSelect(this, e);
                if (e.Cancel)
                    return;
                selectedItem = value;
                Redraw();
                if (AfterSelect != null)
                    AfterSelect(this, new ObjectEventArgs());
            }
        }

        public void SuspendUpdate()
        {
            suspended++;
        }

        public void ResumeUpdate()
        {
            suspended--;
            Redraw();
        }

        public void BeginInit()
        {
            SuspendUpdate();
        }

        public void EndInit()
        {
            ResumeUpdate();
        }

        internal void Redraw()
        {
            if (suspended == 0)
                ContentPanel.Invalidate();
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            ContentPanel.Bounds = Rectangle.Inflate(ClientRectangle, -1, -1);
        }

        private static string[] Lines(string content)
        {
            string text = Regex.Replace(content ?? String.Empty, "</tr>|<br>", "\n");
            text = Regex.Replace(text.Replace("</td>", "   "), "<[^>]*>", String.Empty);
            string[] lines = text.TrimEnd('\n').Split('\n');
            for (int i = 0; i < lines.Length; i++)
                lines[i] = lines[i].Trim();
            return lines;
        }

        /// <summary>
        /// Lays the items out top to bottom, ItemSpacing apart, each as tall as its image or its lines.
        /// </summary>
        private Rectangle[] ItemBounds()
        {
            Rectangle[] bounds = new Rectangle[Items.Count];
            int top = 0;
            for (int i = 0; i < bounds.Length; i++)
            {
                int imageHeight = ImageList == null ? 0 : ImageList.ImageSize.Height;
                int height = Math.Max(imageHeight, Lines(Items[i].Content).Length * Font.Height) + 4;
                bounds[i] = new Rectangle(0, top, ContentPanel.ClientSize.Width, height);
                top += height + ItemSpacing;
            }
            return bounds;
        }

        private ListBoxItem ItemAt(int y)
        {
            Rectangle[] bounds = ItemBounds();
            for (int i = 0; i < bounds.Length; i++)
                if (y >= bounds[i].Top && y < bounds[i].Bottom)
                    return Items[i];
            return null;
        }

        private void DrawItems(Graphics g)
        {
            Rectangle[] bounds = ItemBounds();
            for (int i = 0; i < bounds.Length; i++)
            {
                ListBoxItem item = Items[i];
                Brush text = SystemBrushes.ControlText;
                if (item == selectedItem)
                {
                    g.FillRectangle(SystemBrushes.Highlight, bounds[i]);
                    text = SystemBrushes.HighlightText;
                }
                int left = 2;
                Match image = Regex.Match(item.Content ?? String.Empty, "<img index=\"(\\d+)\"");
                if (image.Success && ImageList != null)
                {
                    g.DrawImage(ImageList.Images[int.Parse(image.Groups[1].Value)], left, bounds[i].Top + 2);
                    left += ImageList.ImageSize.Width + 4;
                }
                string[] lines = Lines(item.Content);
                for (int line = 0; line < lines.Length; line++)
                    g.DrawString(lines[line], Font, text, left, bounds[i].Top + 2 + line * Font.Height);
            }
        }

        private void ShowToolTip(ListBoxItem item)
        {
            if (item == hoverItem)
                return;
            hoverItem = item;
            toolTip.SetToolTip(ContentPanel, item == null ? null : item.ToolTip);
        }
    }
}
