/*
 * Stores a set of fee amounts tied to one SeasonOid and linked to one Team through the
 * Team-FeeStructures association. Every setter goes through XPO's SetPropertyValue, which assigns
 * the value and reports a change only when it differs. Nothing here relates the amounts to one
 * another, and no balance is derived from OwedToLeague and PaidToLeague.
 */
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using DevExpress.Utils;

using CommonEnumerations = StatChampDataLayer.StatChampDataObjects.CommonEnumerations;

namespace StatChampDataLayer.StatChampDataObjects.TeamChildren
{
	public class TeamFeeStructure : XPObject
	{
		private int seasonOid = -1;
		/// <summary>
		/// The decimal amounts have no initializer, so each starts at 0 until it is set.
		/// </summary>
		private decimal perPlayerFee;
		private decimal owedToLeague;
		private decimal paidToLeague;

		[Association("Team-FeeStructures")]
		public Team Team;

		public TeamFeeStructure()
		{
		}

		public TeamFeeStructure(Session session) : base(session)
		{
		}

		// This method is called when the object is created.  It is never called again when the object is loaded.
		public override void AfterConstruction()
		{
			base.AfterConstruction();
		}
		public int SeasonOid
		{
			get 
			{ 
				return seasonOid; 
			}
			set 
			{ 
				SetPropertyValue("SeasonOid", ref seasonOid, value);
			}
		}
		public decimal PerPlayerFee
		{
			get 
			{ 
				return perPlayerFee; 
			}
			set 
			{ 
				SetPropertyValue("PerPlayerFee", ref perPlayerFee, value);
			}
		}
		public decimal OwedToLeague
		{
			get 
			{ 
				return owedToLeague; 
			}
			set 
			{ 
				SetPropertyValue("OwedToLeague", ref owedToLeague, value);
			}
		}
		public decimal PaidToLeague
		{
			get 
			{ 
				return paidToLeague; 
			}
			set 
			{ 
				SetPropertyValue("PaidToLeague", ref paidToLeague, value);
			}
		}
	}
}
