/*
 * Caches the default skin's button control-text color in a static field exposed by SkinForeColor.
 * SetSkinBorderColor must run before reading it, and any exception is logged and leaves the color
 * empty.
 */
using System;
using System.Drawing;

using DevExpress.Skins;
using DevExpress.LookAndFeel;

using LanviTec.Data.Common;

namespace LanviTec.CustomComponents.Rendering
{
	internal class Common
	{
		#region Class Properties and Variables
		/// <summary>
		/// Stays Color.Empty until SetSkinBorderColor succeeds, so an empty value means either not
		/// yet set or a failed lookup.
		/// </summary>
		private static Color skinForeColor = Color.Empty;
		public static Color SkinForeColor
		{
			get
			{
				return skinForeColor;
			}
		}
		#endregion

		#region Class Methods
		internal static void SetSkinBorderColor()
		{
			try
			{
				Skin skin = CommonSkins.GetSkin(UserLookAndFeel.Default);
				//Get color of the skin for Button forecolor
				skinForeColor = skin[CommonSkins.SkinButton].Properties.Owner.Colors["ControlText"];
			}
			catch (Exception ex)
			{
				ErrorProcessor.LogExceptionEvent(ex);
				skinForeColor = Color.Empty;
			}
		}
		#endregion


	}
}
