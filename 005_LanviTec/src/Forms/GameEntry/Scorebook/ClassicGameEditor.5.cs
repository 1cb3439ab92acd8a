using System.Windows.Forms;
using System.Xml.Serialization;

using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;

using LanviTec.CustomComponents;
using LanviTec.CustomComponents.PitchAndSwing;
using LanviTec.Data;
using LanviTec.Data.Common.Xpo_Classes;
using LanviTec.Data.StatChampDataSetTableAdapters;
using LanviTec.Forms.Common;
using LanviTec.Forms.Dialogs.GameEntry.Scorebook;
using LanviTec.Forms.RosterEditor;
using LanviTec.Forms.Scouting;
using LanviTec.Util.GameEntry;
using LanviTec.Util.GameEntry.Scorebook;
using LanviTec.Util.GameEntry.Scorebook.OnFieldReporting;
using LanviTec.Util.Web;
using DevExpress.XtraPrinting;

namespace LanviTec.Forms.GameEntry.Scorebook
{
	public partial class ClassicGameEditor : RibbonForm
	{
		/// <summary>
		/// Kinds of plate appearance that can trigger an auto-increment prompt. The values are set
		/// explicitly, so any code that stores or compares them as integers depends on Strikeout 0,
		/// Walk 1 and Inplay 2 staying fixed.
		/// </summary>
		private enum AutoIncrementPromptType
		{
			Strikeout = 0,
			Walk = 1,
			Inplay = 2
		}
	}
}
