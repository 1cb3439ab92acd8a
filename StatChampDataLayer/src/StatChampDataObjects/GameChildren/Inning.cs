/*
 * Stores one inning of a game, owns its at-bats through an aggregated XPO association, and derives
 * totals for each half by scanning those at-bats. Every GetInning method takes topOfInning and
 * keeps only at-bats whose TopOfInning matches it. Each then skips at-bats without an Outcome and
 * counts matching outcomes one at-bat at a time. TransferInningEX copies the inning's numbers into
 * an export InningEX and rebuilds its at-bat list through AtBat.TransferToAtBatEX.
 */
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using DevExpress.Utils;

using CommonEnumerations = StatChampDataLayer.StatChampDataObjects.CommonEnumerations;

namespace StatChampDataLayer.StatChampDataObjects.GameChildren
{
	public class Inning : XPObject
	{
		private int inningNumber;
		private int topExtensions;
		private int bottomExtensions;

		/// <summary>
		/// Aggregated makes the at-bats part of the inning, so XPO deletes them together with it.
		/// GetCollection returns the collection for the AtBats side of the association.
		/// </summary>
		[Association("Inning-AtBats", typeof(AtBat)), Aggregated()]
		public XPCollection<AtBat> AtBats
		{
			get 
			{ 
				return GetCollection<AtBat>("AtBats");
			}
		}

		[Association("Game-Innings")]
		public Game ParentInning;

		public Inning()
		{
		}

		public Inning(Session session) : base(session)
		{
		}

		// This method is called when the object is created.  It is never called again when the object is loaded.
		public override void AfterConstruction()
		{
			base.AfterConstruction();
		}

		public int InningNumber
		{
			get 
			{ 
				return inningNumber; 
			}
			set 
			{ 
				int _oldValue = inningNumber;
				if (_oldValue == value)
					return;
				inningNumber = value; 
				OnChanged("InningNumber", _oldValue, value); 
			}
		}

		public int TopExtensions
		{
			get 
			{ 
				return topExtensions; 
			}
			set 
			{ 
				int _oldValue = topExtensions;
				if (_oldValue == value)
					return;
				topExtensions = value; 
				OnChanged("TopExtensions", _oldValue, value); 
			}
		}

		public int BottomExtensions
		{
			get 
			{ 
				return bottomExtensions; 
			}
			set 
			{ 
				int _oldValue = bottomExtensions;
				if (_oldValue == value)
					return;
				bottomExtensions = value; 
				OnChanged("BottomExtensions", _oldValue, value); 
			}
		}

		/// <summary>
		/// Counts one run for each at-bat whose outcome reached Home. With three top-half at-bats
		/// of which two reached Home, GetInningRuns(true) returns 2.
		/// </summary>
		public int GetInningRuns(bool topOfInning)
		{
			int total = 0;
			if (AtBats != null)
			{
				foreach(AtBat ab in AtBats)
				{
					if ((ab.TopOfInning == topOfInning) && (ab.Outcome != null) && 
						(ab.Outcome.BaseReached == CommonEnumerations.BaseTypes.Home))
					{
						total++;
					}
				}
			}
			return total;
		}

		/// <summary>
		/// A hit is an outcome with a HitDescriptor whose HitType is anything other than Undefined,
		/// so a descriptor left at Undefined adds nothing.
		/// </summary>
		public int GetInningHits(bool topOfInning)
		{
			int total = 0;
			if (AtBats != null)
			{
				foreach(AtBat ab in AtBats)
				{
					if ((ab.TopOfInning == topOfInning) && (ab.Outcome != null) && 
						(ab.Outcome.HitDescriptor != null) &&
						(ab.Outcome.HitDescriptor.HitType != CommonEnumerations.HitTypes.Undefined))
					{
						total++;
					}
				}
			}
			return total;
		}

		/// <summary>
		/// All four advancements of each outcome are checked separately, so one at-bat can add up
		/// to four errors. An outcome with FieldingError on both home-to-first and second-to-third
		/// adds 2.
		/// </summary>
		public int GetInningErrors(bool topOfInning)
		{
			int total = 0;
			if (AtBats != null)
			{
				foreach(AtBat ab in AtBats)
				{
					if ((ab.TopOfInning == topOfInning) && (ab.Outcome != null))
					{
						if (ab.Outcome.HomeToFirstAdvancement != null &&
							ab.Outcome.HomeToFirstAdvancement.AdvancementReason == CommonEnumerations.AdvancementReasons.FieldingError)
						{
							total++;
						}
						if (ab.Outcome.FirstToSecondAdvancement != null &&
							ab.Outcome.FirstToSecondAdvancement.AdvancementReason == CommonEnumerations.AdvancementReasons.FieldingError)
						{
							total++;
						}
						if (ab.Outcome.SecondToThirdAdvancement != null &&
							ab.Outcome.SecondToThirdAdvancement.AdvancementReason == CommonEnumerations.AdvancementReasons.FieldingError)
						{
							total++;
						}
						if (ab.Outcome.ThirdToHomeAdvancement != null &&
							ab.Outcome.ThirdToHomeAdvancement.AdvancementReason == CommonEnumerations.AdvancementReasons.FieldingError)
						{
							total++;
						}
					}
				}
			}
			return total;
		}
		
		/// <summary>
		/// Adds one for each GroundedDoublePlay outcome, so the result counts double plays, not the
		/// outs they produce.
		/// </summary>
		public int GetInningDP(bool topOfInning)
		{
			int total = 0;
			if (AtBats != null)
			{
				foreach(AtBat ab in AtBats)
				{
					if ((ab.Outcome != null) && (ab.TopOfInning == topOfInning) && 
						(ab.Outcome.OutDescriptor != null) &&
						(ab.Outcome.OutDescriptor.OutType == CommonEnumerations.OutTypes.GroundedDoublePlay))
					{
						total++;
					}
				}
			}
			return total;
		}

		/// <summary>
		/// Adds one for each at-bat whose OutNumber is above 0, whatever the number is. An
		/// OutNumber of 0 or less counts as no out.
		/// </summary>
		public int GetInningOuts(bool topOfInning)
		{
			int total = 0;
			if (AtBats != null)
			{
				foreach(AtBat ab in AtBats)
				{
					if ((ab.TopOfInning == topOfInning) && (ab.Outcome != null) && 
						(ab.Outcome.OutNumber > 0))
					{
						total++;
					}
				}
			}
			return total;
		}

		/// <summary>
		/// An at-bat counts here when its outcome reached a defined base other than Home and its
		/// OutNumber is exactly 0.
		/// </summary>
		public int GetInningLOB(bool topOfInning)
		{
			int total = 0;
			foreach(AtBat ab in AtBats)
			{
				if ((ab.Outcome != null) &&
					(ab.TopOfInning == topOfInning) &&
					(ab.Outcome.BaseReached != CommonEnumerations.BaseTypes.Undefined) &&
					(ab.Outcome.BaseReached != CommonEnumerations.BaseTypes.Home) &&
					(ab.Outcome.OutNumber == 0))
				{
					total++;
				}
			}
			return total;
		}

		internal void TransferInningEX(ref InningEX inning)
		{

			inning.InningNumber = this.InningNumber;
			inning.TopExtensions = this.TopExtensions;
			inning.BottomExtensions = this.BottomExtensions;
			TransferAtBats(ref inning);
		}

		/// <summary>
		/// Removes the first item of the export list until Count reaches 0, so repeated transfers
		/// do not pile up at-bats. It then adds one AtBatEX per AtBat, in collection order.
		/// </summary>
		private void TransferAtBats(ref InningEX inning)
		{
			while (inning.AtBats.Count > 0)
			{
				inning.AtBats.Remove(inning.AtBats[0]);
			}
			AtBatEX a;
			foreach(AtBat ab in this.AtBats)
			{
				a = new AtBatEX();
				ab.TransferToAtBatEX(ref a);
				inning.AtBats.Add(a);
			}
		}
	}
}
