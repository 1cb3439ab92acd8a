// A stand-in for DevExpress's DevExpress.XtraEditors.Drawing, written from this project's calls, not DevExpress's code.
using System.Drawing;
using DevExpress.Skins;
using DevExpress.Utils.Drawing;
using DevExpress.Utils.Paint;
using DevExpress.XtraEditors.ViewInfo;

namespace DevExpress.XtraEditors.Drawing
{
    /// <summary>One drawing of a control: its view info, where to draw, and the helpers to draw with.</summary>
    public partial class ControlGraphicsInfoArgs
    {
        public ControlGraphicsInfoArgs(BaseControlViewInfo viewInfo, GraphicsCache cache, Rectangle bounds)
        {
            this.ViewInfo = viewInfo;
            this.Cache = cache;
            this.Bounds = bounds;
        }

        public BaseControlViewInfo ViewInfo { get; }

        public GraphicsCache Cache { get; }

        public Graphics Graphics
        {
            get { return this.Cache.Graphics; }
        }

        public XPaint Paint
        {
            get { return this.Cache.Paint; }
        }

        public Rectangle Bounds { get; }
    }

    /// <summary>Draws an editor: its content, then its focus rectangle.</summary>
    public partial class BaseEditPainter
    {
        public virtual void Draw(ControlGraphicsInfoArgs info)
        {
            this.DrawContent(info);
            this.DrawFocusRect(info);
        }

        /// <summary>Fills the bounds with the back colour.</summary>
        protected virtual void DrawContent(ControlGraphicsInfoArgs info)
        {
            using (SolidBrush brush = new SolidBrush(info.ViewInfo.Appearance.BackColor))
            {
                info.Paint.FillRectangle(info.Graphics, brush, info.Bounds);
            }
        }

        /// <summary>Draws the standard focus rectangle inside the bounds of a focused editor.</summary>
        protected virtual void DrawFocusRect(ControlGraphicsInfoArgs info)
        {
            if (info.ViewInfo.Focused)
            {
                Rectangle bounds = Rectangle.Inflate(info.Bounds, -2, -2);
                info.Paint.DrawFocusRectangle(info.Graphics, bounds, info.ViewInfo.Appearance.ForeColor, info.ViewInfo.Appearance.BackColor);
            }
        }
    }

    /// <summary>Draws a button editor: the background, a border in the skin's text-border colour, and its text.</summary>
    public partial class ButtonEditPainter : BaseEditPainter
    {
        protected override void DrawContent(ControlGraphicsInfoArgs info)
        {
            base.DrawContent(info);
            Color border = CommonSkins.GetSkin(info.ViewInfo.LookAndFeel)[CommonSkins.SkinTextBorder].Border.All;
            using (Pen pen = new Pen(border))
            {
                info.Graphics.DrawRectangle(pen, info.Bounds.X, info.Bounds.Y, info.Bounds.Width - 1, info.Bounds.Height - 1);
            }
            BaseEditViewInfo viewInfo = info.ViewInfo as BaseEditViewInfo;
            if (viewInfo != null && !string.IsNullOrEmpty(viewInfo.DisplayText))
            {
                using (SolidBrush brush = new SolidBrush(viewInfo.Appearance.ForeColor))
                {
                    StringFormat format = new StringFormat { LineAlignment = StringAlignment.Center };
                    info.Paint.DrawString(info.Cache, viewInfo.DisplayText, viewInfo.Appearance.Font, brush, info.Bounds, format);
                }
            }
        }
    }
}
