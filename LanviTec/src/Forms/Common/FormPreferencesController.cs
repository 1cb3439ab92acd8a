/*
 * Declares a class with only an empty constructor, with no state or behavior.
 */
using System.Xml.Serialization;

using LanviTec.Data;

namespace LanviTec.Forms.Common
{
	public class FormPreferencesController
	{
		public FormPreferencesController()
		{
		}
	}
}
