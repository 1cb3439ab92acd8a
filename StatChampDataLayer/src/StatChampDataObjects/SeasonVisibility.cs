/*
 * Ties a season, given by its oid, or all seasons through the AllSeasons flag, to a League, a Team
 * or a Player. Each of the three links is a public field with its own XPO association. SeasonOid
 * starts at -1 and AllSeasons at false, and both setters raise OnChanged only when the value
 * actually changes.
 */
using DevExpress.Xpo;
using DevExpress.Data.Filtering;


namespace StatChampDataLayer.StatChampDataObjects
{
	public class SeasonVisibility : XPObject
	{

		private int seasonOid = -1;
		private bool allSeasons = false;

		[Association("League-SeasonVisibilities")]
		public League VisibleLeague;

		[Association("Team-SeasonVisibilities")]
		public Team VisibleTeam;

		[Association("Player-SeasonVisibilities")]
		public Player VisiblePlayer;

		public SeasonVisibility()
		{
		}

		public SeasonVisibility(Session session) : base(session)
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
				int _oldValue = seasonOid;
				if (_oldValue == value)
					return;
				seasonOid = value; 
				OnChanged("SeasonOid", _oldValue, value); 
			}
		}
		public bool AllSeasons
		{
			get 
			{ 
				return allSeasons; 
			}
			set 
			{
				bool _oldValue = allSeasons;
				if (_oldValue == value)
					return;
				allSeasons = value; 
				OnChanged("AllSeasons", _oldValue, value);
			}
		}
	}
}
