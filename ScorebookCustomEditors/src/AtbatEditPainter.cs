/*
 * Paints the atbat editor: the standard button-edit content first, then a background image on top
 * of it. While the editor has focus, a translucent yellow fill replaces the focus rectangle.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;
using System.Drawing;


namespace ScorebookCustomEditors
{
    public class AtbatEditPainter : ButtonEditPainter
    {
        protected override void DrawContent(ControlGraphicsInfoArgs info)
        {
            try
            {
                base.DrawContent(info);
                // The image keeps its own size and sits 2 pixels right and down from the bounds;
                // for example, bounds at (10,20) place it at (12,22). It is not scaled to fit.
                info.Paint.DrawImage(info.Graphics, Properties.Resources.ScorebookAtbatBGPSD2, new Rectangle(new Point(info.Bounds.Location.X + 2, info.Bounds.Location.Y + 2), Properties.Resources.ScorebookAtbatBGPSD2.Size));
            }
            catch
            { }
        }
        protected override void DrawFocusRect(ControlGraphicsInfoArgs info)
        {
            // An unfocused editor gets the normal base focus drawing.
            if (!info.ViewInfo.Focused)
            {
                base.DrawFocusRect(info);
                return;
            }
            using (SolidBrush brush = new SolidBrush(Color.FromArgb(50, Color.Yellow)))
            {
                info.Paint.FillRectangle(info.Graphics, brush, info.Bounds);
            }
        }
    }
}
