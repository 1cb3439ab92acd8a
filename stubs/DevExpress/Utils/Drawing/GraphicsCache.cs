// A stand-in for DevExpress's DevExpress.Utils.Drawing and DevExpress.Utils.Paint, written from this project's calls, not DevExpress's code.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils.Paint;

namespace DevExpress.Utils.Drawing
{
    /// <summary>The graphics a painter draws on, with the drawing helper that draws there.</summary>
    public partial class GraphicsCache : IDisposable
    {
        public GraphicsCache(Graphics graphics)
        {
            this.Graphics = graphics;
        }

        public Graphics Graphics { get; }

        public XPaint Paint { get; } = new XPaint();

        public void Dispose()
        {
        }
    }
}

namespace DevExpress.Utils.Paint
{
    /// <summary>Draws lines, text, images and rectangles onto the graphics it is given.</summary>
    public partial class XPaint
    {
        public void FillRectangle(Graphics graphics, Brush brush, Rectangle rectangle)
        {
            graphics.FillRectangle(brush, rectangle);
        }

        public void DrawLine(Graphics graphics, Pen pen, Point from, Point to)
        {
            graphics.DrawLine(pen, from, to);
        }

        public void DrawString(DevExpress.Utils.Drawing.GraphicsCache cache, string text, Font font, Brush brush, Rectangle bounds, StringFormat format)
        {
            cache.Graphics.DrawString(text, font, brush, bounds, format);
        }

        public void DrawImage(Graphics graphics, Image image, Rectangle bounds)
        {
            graphics.DrawImage(image, bounds);
        }

        public void DrawFocusRectangle(Graphics graphics, Rectangle bounds, Color foreColor, Color backColor)
        {
            ControlPaint.DrawFocusRectangle(graphics, bounds, foreColor, backColor);
        }
    }
}
