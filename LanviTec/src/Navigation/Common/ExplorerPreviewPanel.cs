/*
 * Paints a DevExpress panel's normal background and then overlays a faint 64-pixel logo near its
 * top-right corner. The constructor turns on user painting, double buffering and redraw on resize,
 * so OnPaint runs after every size change and the logo stays pinned to the right edge. OnPaint
 * builds the target rectangle and a color matrix, then passes them to DrawTransparentImage, which
 * applies the matrix through ImageAttributes. The color, border and shadow properties just store
 * values, while ListType and LoadingData also invalidate the panel so it repaints.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using LanviTec.Data.Common;
using LanviTec.Properties;

namespace LanviTec.Navigation.Common
{
	/// <summary>
	/// Preview panel for the explorer lists.
	/// </summary>
	public class ExplorerPreviewPanel : DevExpress.XtraEditors.PanelControl
	{
		#region Form Designer Generated Variables

		/// <summary>
		/// Designer container; Dispose releases it only when it is not null.
		/// </summary>
		private System.ComponentModel.IContainer components;

		#endregion

		#region Form Designer Generated Code

        // NOTE: The following procedure is required by the Windows Form Designer
		// It can be modified using the Windows Form Designer.
		// Do not modify it using the code editor.
		private void InitializeComponent()
		{
            this.SuspendLayout();
            // 
            // ExplorerPreviewPanel
            // 
            this.ResumeLayout(false);

        }

		#endregion

		#region Protected Overrides/Overloads

		protected override void Dispose( bool disposing )
		{
			// Managed components are released only on an explicit Dispose call, not from the
			// finalizer; base.Dispose runs in both cases.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#endregion

		#region Private Variables

		private ListTypes				listType		= ListTypes.Player;
		private Color						shadowStart		= Color.Black;
		/// <summary>
		/// Alpha 250 of 255 makes this red almost fully opaque.
		/// </summary>
		private Color						shadowStop		= Color.FromArgb(250, Color.Red);
		private Color						backgroundStart	= Color.FromArgb(243, 251, 254);
		private Color						backgroundStop	= Color.FromArgb(187, 217, 240);
		private Color						leftBorder		= Color.FromArgb(187, 217, 240);
		private Color						rightBorder		= Color.FromArgb(187, 217, 240);
		private Color						topBorder		= Color.FromArgb(187, 217, 240);
		private Color						bottomBorder	= Color.FromArgb(187, 217, 240);
		private int							shadowHeight	= 10;
		private bool						loadingData		= false;
		private bool						showBorder		= false;

		#endregion

        #region Public Enumerations

        /// <summary>
        /// Explicit values keep the numeric form of each member stable if members are reordered.
        /// </summary>
        public enum ListTypes
        {
            League = 0,
            Team = 1,
            Player = 2,
        }

        #endregion

        #region Constructors / Finalizers / Dispose

        public ExplorerPreviewPanel()
        {
            this.InitializeComponent();

            // For Repaint
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            // Together with AllPaintingInWmPaint, the control paints itself in a single WM_PAINT
            // pass without a separate background erase, which avoids flicker when combined with
            // the double buffer below.
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            // The logo's position depends on Width, so without this a resize would leave the logo
            // drawn at its old place.
            this.SetStyle(ControlStyles.ResizeRedraw, true);
        }


        #endregion

        #region Public Properties

        public ExplorerPreviewPanel.ListTypes ListType
        {
            get
            {
                return listType;
            }
            set
            {
                listType = value;
                // Queues a repaint so a new list type shows without waiting for another paint.
                this.Invalidate();
            }
        }
        public Color ShadowStart
        {
            get
            {
                return shadowStart;
            }
            set
            {
                // No Invalidate here, unlike ListType, so the new value appears only on the next
                // repaint triggered some other way.
                shadowStart = value;
            }
        }

        public Color ShadowStop
        {
            get
            {
                return shadowStop;
            }
            set
            {
                shadowStop = value;
            }
        }
        public Color BackgroundStart
        {
            get
            {
                return backgroundStart;
            }
            set
            {
                backgroundStart = value;
            }
        }
        public Color BackgroundStop
        {
            get
            {
                return backgroundStop;
            }
            set
            {
                backgroundStop = value;
            }
        }
        public Color LeftBorder
        {
            get
            {
                return leftBorder;
            }
            set
            {
                leftBorder = value;
            }
        }
        public Color RightBorder
        {
            get
            {
                return rightBorder;
            }
            set
            {
                rightBorder = value;
            }
        }
        public Color TopBorder
        {
            get
            {
                return topBorder;
            }
            set
            {
                topBorder = value;
            }
        }
        public Color BottomBorder
        {
            get
            {
                return bottomBorder;
            }
            set
            {
                bottomBorder = value;
            }
        }
        public int				ShadowHeight
        {
            get
            {
                return shadowHeight;
            }
            set
            {
                shadowHeight = value;
            }
        }

        public bool LoadingData
        {
            get
            {
                return loadingData;
            }
            set
            {
                loadingData = value;
                // Invalidates like ListType so the panel repaints as soon as the flag changes.
                this.Invalidate();
            }
        }

        public bool		ShowBorder
        {
            get
            {
                return showBorder;
            }
            set
            {
                showBorder = value;
            }
        }

        #endregion

        #region Protected Overrides/Overloads

        protected override void OnPaint(PaintEventArgs e)
        {
            try
            {
                // The box sits 10 pixels from the top with a 4-pixel right margin, e.g. Width 300
                // gives x = 232, spanning 232 to 296.
                Rectangle rc = new Rectangle(new Point(this.Width - 68, 10), new Size(64, 64));
                Image imgLogo = Properties.Resources.FinalBaseballImage64;
                // Identity rows keep red, green and blue unchanged; the 0.2 in the alpha row
                // scales each pixel's alpha, so a fully opaque pixel (255) is drawn at 51.
                ColorMatrix cmLogo = new ColorMatrix(
                    new float[][] { 
											new float[]{ 1,0,0,0,0 },
											new float[]{ 0,1,0,0,0 },
											new float[]{ 0,0,1,0,0 },
											new float[]{ 0,0,0,.2F,0 },
											new float[]{ 0,0,0,0,1 }});

                // Base painting runs first so the logo lands on top of the background instead of
                // under it.
                base.OnPaint(e);

                DrawTransparentImage(e.Graphics, rc, imgLogo, cmLogo);
            }
            catch (Exception exc)
            {
                // The exception is logged and not rethrown, so a failed paint doesn't propagate
                // out of the paint message.
                ErrorProcessor.LogExceptionEvent(exc);
            }
        }

        #endregion

        #region Protected Methods

        protected void DrawTransparentImage(System.Drawing.Graphics g, System.Drawing.Rectangle rc, System.Drawing.Image image, System.Drawing.Imaging.ColorMatrix colorMatrix)
        {
            using (System.Drawing.Imaging.ImageAttributes attributes = new System.Drawing.Imaging.ImageAttributes())
            {
                attributes.SetColorMatrix(colorMatrix);
                // The whole source image in pixels is scaled into rc, so a resource that isn't 64
                // by 64 is stretched to fit.
                g.DrawImage(image, rc,
                    0, 0, image.Width, image.Height,
                    System.Drawing.GraphicsUnit.Pixel, attributes);
            }
        }

        #endregion
    }
}
