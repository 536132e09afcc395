// Stands in for the DevComponents DotNetBar UI library.
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar.Metro
{
    public class MetroTileItem : BaseItem
    {
    }

    // Lays its tiles out in one flow of equal cells, in the order of Items and their SubItems,
    // scrolls where they run past its bottom, and raises a tile's Click when its cell is clicked.
    public class MetroTilePanel : Panel
    {
        private static readonly Size TileSize = new Size(150, 75);
        private const int TileGap = 4;

        private readonly BaseItem itemsOwner = new BaseItem();

        public MetroTilePanel()
        {
            ResizeRedraw = true;
            AutoScroll = true;
        }

        public SubItemsCollection Items
        {
            get { return itemsOwner.SubItems; }
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            int bottom = 0;
            foreach (KeyValuePair<MetroTileItem, Rectangle> tile in LayoutTiles())
            {
                bottom = tile.Value.Bottom - AutoScrollPosition.Y;
            }
            AutoScrollMinSize = new Size(0, bottom + TileGap);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            foreach (KeyValuePair<MetroTileItem, Rectangle> tile in LayoutTiles())
            {
                e.Graphics.DrawRectangle(SystemPens.ControlDark, tile.Value);
                TextRenderer.DrawText(e.Graphics, tile.Key.Text, Font, tile.Value, ForeColor,
                    TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.WordBreak);
            }
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            foreach (KeyValuePair<MetroTileItem, Rectangle> tile in LayoutTiles())
            {
                if (tile.Key.Enabled && tile.Value.Contains(e.Location))
                {
                    tile.Key.RaiseClick();
                    return;
                }
            }
        }

        private IEnumerable<KeyValuePair<MetroTileItem, Rectangle>> LayoutTiles()
        {
            int x = TileGap;
            int y = TileGap + AutoScrollPosition.Y;
            foreach (MetroTileItem tile in VisibleTiles(Items))
            {
                if (x > TileGap && x + TileSize.Width > ClientSize.Width)
                {
                    x = TileGap;
                    y += TileSize.Height + TileGap;
                }
                yield return new KeyValuePair<MetroTileItem, Rectangle>(tile, new Rectangle(new Point(x, y), TileSize));
                x += TileSize.Width + TileGap;
            }
        }

        private static IEnumerable<MetroTileItem> VisibleTiles(SubItemsCollection items)
        {
            foreach (BaseItem item in items)
            {
                if (!item.Visible)
                {
                    continue;
                }
                if (item is MetroTileItem tile)
                {
                    yield return tile;
                }
                foreach (MetroTileItem inner in VisibleTiles(item.SubItems))
                {
                    yield return inner;
                }
            }
        }
    }
}

namespace DevComponents.DotNetBar.Metro.ColorTables
{
    public struct MetroColorGeneratorParameters
    {
        public MetroColorGeneratorParameters(Color canvasColor, Color baseColor)
        {
            CanvasColor = canvasColor;
            BaseColor = baseColor;
        }

        public Color CanvasColor { get; }

        public Color BaseColor { get; }
    }
}
