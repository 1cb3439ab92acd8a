/*
 * Holds twenty-five rating values for a player, each a SkillRatingLevel from Undefined (0) to
 * Excellent (5), together with the Player that owns them. Every rating has a setter that raises
 * OnChanged only on a real change. Each rating also has a read-only RPT string that gives its
 * number as text. The Owner setter keeps the link with Player.Ratings pointing both ways, except
 * while XPO is loading the object.
 */
using System;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;

using CommonEnumerations = StatChampDataLayer.StatChampDataObjects.CommonEnumerations;

namespace StatChampDataLayer.StatChampDataObjects.PlayerChildren
{
	public class SkillRatings : XPObject
	{
		/// <summary>
		/// Levels map to the integers 0 to 5, and each member carries an EnumValueText attribute
		/// holding the same digit as a string.
		/// </summary>
		public enum SkillRatingLevel
		{
			[EnumValueText("0")]Undefined		= 0,
			[EnumValueText("1")]Poor			= 1,
			[EnumValueText("2")]Fair			= 2,
			[EnumValueText("3")]Average			= 3,
			[EnumValueText("4")]Good			= 4,
			[EnumValueText("5")]Excellent		= 5,
		}
		/// <summary>
		/// The rating fields have no initializer, so a new object starts with every rating at
		/// Undefined, the enum's 0 value. The RPT properties show that value as "0".
		/// </summary>
		private SkillRatingLevel overallDefense;
		private SkillRatingLevel pitching;
		private SkillRatingLevel catching;
		private SkillRatingLevel firstBase;
		private SkillRatingLevel secondBase;
		private SkillRatingLevel shortStop;
		private SkillRatingLevel thirdBase;
		private SkillRatingLevel leftField;
		private SkillRatingLevel centerField;
		private SkillRatingLevel rightField;
		private SkillRatingLevel shortField;
		private SkillRatingLevel groundBalls;
		private SkillRatingLevel popups;
		private SkillRatingLevel flyBalls;
		private SkillRatingLevel throwing;
		private SkillRatingLevel overallOffense;
		private SkillRatingLevel contactRating;
		private SkillRatingLevel power;
		private SkillRatingLevel eyes;
		private SkillRatingLevel bunting;
		private SkillRatingLevel runningSpeed;
		private SkillRatingLevel overallIntangibles;
		private SkillRatingLevel attitude;
		private SkillRatingLevel hustle;
		private SkillRatingLevel athleticism;
		private Player owner;

		public SkillRatings()
		{
		}

		public SkillRatings(Session session) : base(session)
		{
		}
		
		// This method is called when the object is created.  It is never called again when the object is loaded.
		public override void AfterConstruction()
		{
			base.AfterConstruction();
		}

		/// <summary>
		/// Stored directly like every other rating. Nothing in this class derives OverallDefense,
		/// OverallOffense or OverallIntangibles from the other ratings.
		/// </summary>
		public SkillRatingLevel OverallDefense
		{
			get 
			{ 
				return overallDefense; 
			}
			set 
			{ 
				// Comparing with the old value before assigning keeps OnChanged from firing when
				// the same level is set again. Every rating setter below repeats this pattern
				// under its own property name.
				SkillRatingLevel _oldValue = overallDefense;
				if (_oldValue == value)
					return;
				overallDefense = value; 
				OnChanged("OverallDefense", _oldValue, value); 
			}
		}
		/// <summary>
		/// Convert.ToInt32 on the enum gives its underlying number, which ToString turns into text:
		/// Good becomes 4 and then "4". A number cast into the enum outside 0 to 5 is printed as
		/// that number.
		/// </summary>
		public string OverallDefenseRPT
		{
			get
			{
				return System.Convert.ToInt32(overallDefense).ToString();
			}
		}
		public SkillRatingLevel Pitching
		{
			get 
			{ 
				return pitching; 
			}
			set 
			{ 
				SkillRatingLevel _oldValue = pitching;
				if (_oldValue == value)
					return;
				pitching = value; 
				OnChanged("Pitching", _oldValue, value); 
			}
		}
		/// <summary>
		/// Same conversion as OverallDefenseRPT: a Pitching of Excellent yields "5".
		/// </summary>
		public string PitchingRPT
		{
			get
			{
				return System.Convert.ToInt32(pitching).ToString();
			}
		}
		public SkillRatingLevel Catching
		{
			get 
			{ 
				return catching; 
			}
			set 
			{ 
				SkillRatingLevel _oldValue = catching;
				if (_oldValue == value)
					return;
				catching = value; 
				OnChanged("Catching", _oldValue, value); 
			}
		}
		public string CatchingRPT
		{
			get
			{
				return System.Convert.ToInt32(catching).ToString();
			}
		}
		public SkillRatingLevel FirstBase
		{
			get 
			{ 
				return firstBase; 
			}
			set 
			{ 
				SkillRatingLevel _oldValue = firstBase;
				if (_oldValue == value)
					return;
				firstBase = value; 
				OnChanged("FirstBase", _oldValue, value); 
			}
		}
		public string FirstBaseRPT
		{
			get
			{
				return System.Convert.ToInt32(firstBase).ToString();
			}
		}
		public SkillRatingLevel SecondBase
		{
			get 
			{ 
				return secondBase; 
			}
			set 
			{ 
				SkillRatingLevel _oldValue = secondBase;
				if (_oldValue == value)
					return;
				secondBase = value; 
				OnChanged("SecondBase", _oldValue, value); 
			}
		}
		public string SecondBaseRPT
		{
			get
			{
				return System.Convert.ToInt32(secondBase).ToString();
			}
		}
		public SkillRatingLevel ShortStop
		{
			get 
			{ 
				return shortStop; 
			}
			set 
			{ 
				SkillRatingLevel _oldValue = shortStop;
				if (_oldValue == value)
					return;
				shortStop = value; 
				OnChanged("ShortStop", _oldValue, value); 
			}
		}
		public string ShortStopRPT
		{
			get
			{
				return System.Convert.ToInt32(shortStop).ToString();
			}
		}
		public SkillRatingLevel ThirdBase
		{
			get 
			{ 
				return thirdBase; 
			}
			set 
			{ 
				SkillRatingLevel _oldValue = thirdBase;
				if (_oldValue == value)
					return;
				thirdBase = value; 
				OnChanged("ThirdBase", _oldValue, value); 
			}
		}
		public string ThirdBaseRPT
		{
			get
			{
				return System.Convert.ToInt32(thirdBase).ToString();
			}
		}
		public SkillRatingLevel LeftField
		{
			get 
			{ 
				return leftField; 
			}
			set 
			{ 
				SkillRatingLevel _oldValue = leftField;
				if (_oldValue == value)
					return;
				leftField = value; 
				OnChanged("LeftField", _oldValue, value); 
			}
		}
		public string LeftFieldRPT
		{
			get
			{
				return System.Convert.ToInt32(leftField).ToString();
			}
		}
		public SkillRatingLevel CenterField
		{
			get 
			{ 
				return centerField; 
			}
			set 
			{ 
				SkillRatingLevel _oldValue = centerField;
				if (_oldValue == value)
					return;
				centerField = value; 
				OnChanged("CenterField", _oldValue, value); 
			}
		}
		public string CenterFieldRPT
		{
			get
			{
				return System.Convert.ToInt32(centerField).ToString();
			}
		}
		public SkillRatingLevel RightField
		{
			get 
			{ 
				return rightField; 
			}
			set 
			{ 
				SkillRatingLevel _oldValue = rightField;
				if (_oldValue == value)
					return;
				rightField = value; 
				OnChanged("RightField", _oldValue, value); 
			}
		}
		public string RightFieldRPT
		{
			get
			{
				return System.Convert.ToInt32(rightField).ToString();
			}
		}
		public SkillRatingLevel ShortField
		{
			get 
			{ 
				return shortField; 
			}
			set 
			{ 
				SkillRatingLevel _oldValue = shortField;
				if (_oldValue == value)
					return;
				shortField = value; 
				OnChanged("ShortField", _oldValue, value); 
			}
		}
		/// <summary>
		/// Unset ShortField stays Undefined and yields "0", the same text the Undefined member's
		/// attribute holds.
		/// </summary>
		public string ShortFieldRPT
		{
			get
			{
				return System.Convert.ToInt32(shortField).ToString();
			}
		}
		public SkillRatingLevel GroundBalls
		{
			get 
			{ 
				return groundBalls; 
			}
			set 
			{ 
				SkillRatingLevel _oldValue = groundBalls;
				if (_oldValue == value)
					return;
				groundBalls = value; 
				OnChanged("GroundBalls", _oldValue, value); 
			}
		}
		public string GroundBallsRPT
		{
			get
			{
				return System.Convert.ToInt32(groundBalls).ToString();
			}
		}
		public SkillRatingLevel Popups
		{
			get 
			{ 
				return popups; 
			}
			set 
			{ 
				SkillRatingLevel _oldValue = popups;
				if (_oldValue == value)
					return;
				popups = value; 
				OnChanged("Popups", _oldValue, value); 
			}
		}
		public string PopupsRPT
		{
			get
			{
				return System.Convert.ToInt32(popups).ToString();
			}
		}
		public SkillRatingLevel FlyBalls
		{
			get 
			{ 
				return flyBalls; 
			}
			set 
			{ 
				SkillRatingLevel _oldValue = flyBalls;
				if (_oldValue == value)
					return;
				flyBalls = value; 
				OnChanged("FlyBalls", _oldValue, value); 
			}
		}
		public string FlyBallsRPT
		{
			get
			{
				return System.Convert.ToInt32(flyBalls).ToString();
			}
		}
		public SkillRatingLevel Throwing
		{
			get 
			{ 
				return throwing; 
			}
			set 
			{ 
				SkillRatingLevel _oldValue = throwing;
				if (_oldValue == value)
					return;
				throwing = value; 
				OnChanged("Throwing", _oldValue, value); 
			}
		}
		public string ThrowingRPT
		{
			get
			{
				return System.Convert.ToInt32(throwing).ToString();
			}
		}
		public SkillRatingLevel OverallOffense
		{
			get 
			{ 
				return overallOffense; 
			}
			set 
			{ 
				SkillRatingLevel _oldValue = overallOffense;
				if (_oldValue == value)
					return;
				overallOffense = value; 
				OnChanged("OverallOffense", _oldValue, value); 
			}
		}
		/// <summary>
		/// Only the number is returned, never the member name: an OverallOffense of Average gives
		/// "3", not "Average".
		/// </summary>
		public string OverallOffenseRPT
		{
			get
			{
				return System.Convert.ToInt32(overallOffense).ToString();
			}
		}
		public SkillRatingLevel ContactRating
		{
			get 
			{ 
				return contactRating; 
			}
			set 
			{ 
				SkillRatingLevel _oldValue = contactRating;
				if (_oldValue == value)
					return;
				contactRating = value; 
				OnChanged("ContactRating", _oldValue, value); 
			}
		}
		public string ContactRatingRPT
		{
			get
			{
				return System.Convert.ToInt32(contactRating).ToString();
			}
		}
		public SkillRatingLevel Power
		{
			get 
			{ 
				return power; 
			}
			set 
			{ 
				SkillRatingLevel _oldValue = power;
				if (_oldValue == value)
					return;
				power = value; 
				OnChanged("Power", _oldValue, value); 
			}
		}
		public string PowerRPT
		{
			get
			{
				return System.Convert.ToInt32(power).ToString();
			}
		}
		public SkillRatingLevel Eyes
		{
			get 
			{ 
				return eyes; 
			}
			set 
			{ 
				SkillRatingLevel _oldValue = eyes;
				if (_oldValue == value)
					return;
				eyes = value; 
				OnChanged("Eyes", _oldValue, value); 
			}
		}
		public string EyesRPT
		{
			get
			{
				return System.Convert.ToInt32(eyes).ToString();
			}
		}
		public SkillRatingLevel Bunting
		{
			get 
			{ 
				return bunting; 
			}
			set 
			{ 
				SkillRatingLevel _oldValue = bunting;
				if (_oldValue == value)
					return;
				bunting = value; 
				OnChanged("Bunting", _oldValue, value); 
			}
		}
		public string BuntingRPT
		{
			get
			{
				return System.Convert.ToInt32(bunting).ToString();
			}
		}
		public SkillRatingLevel RunningSpeed
		{
			get 
			{ 
				return runningSpeed; 
			}
			set 
			{ 
				SkillRatingLevel _oldValue = runningSpeed;
				if (_oldValue == value)
					return;
				runningSpeed = value; 
				OnChanged("RunningSpeed", _oldValue, value); 
			}
		}
		/// <summary>
		/// A RunningSpeed of Poor gives "1".
		/// </summary>
		public string RunningSpeedRPT
		{
			get
			{
				return System.Convert.ToInt32(runningSpeed).ToString();
			}
		}
		public SkillRatingLevel OverallIntangibles
		{
			get 
			{ 
				return overallIntangibles; 
			}
			set 
			{ 
				SkillRatingLevel _oldValue = overallIntangibles;
				if (_oldValue == value)
					return;
				overallIntangibles = value; 
				OnChanged("OverallIntangibles", _oldValue, value); 
			}
		}
		public string OverallIntangiblesRPT
		{
			get
			{
				return System.Convert.ToInt32(overallIntangibles).ToString();
			}
		}
		public SkillRatingLevel Attitude
		{
			get 
			{ 
				return attitude; 
			}
			set 
			{ 
				SkillRatingLevel _oldValue = attitude;
				if (_oldValue == value)
					return;
				attitude = value; 
				OnChanged("Attitude", _oldValue, value); 
			}
		}
		public string AttitudeRPT
		{
			get
			{
				return System.Convert.ToInt32(attitude).ToString();
			}
		}
		public SkillRatingLevel Hustle
		{
			get 
			{ 
				return hustle; 
			}
			set 
			{ 
				SkillRatingLevel _oldValue = hustle;
				if (_oldValue == value)
					return;
				hustle = value; 
				OnChanged("Hustle", _oldValue, value); 
			}
		}
		public string HustleRPT
		{
			get
			{
				return System.Convert.ToInt32(hustle).ToString();
			}
		}
		public SkillRatingLevel Athleticism
		{
			get 
			{ 
				return athleticism; 
			}
			set 
			{ 
				SkillRatingLevel _oldValue = athleticism;
				if (_oldValue == value)
					return;
				athleticism = value; 
				OnChanged("Athleticism", _oldValue, value); 
			}
		}
		/// <summary>
		/// Last of the RPT properties, with the same conversion: Fair gives "2".
		/// </summary>
		public string AthleticismRPT
		{
			get
			{
				return System.Convert.ToInt32(athleticism).ToString();
			}
		}
		/// <summary>
		/// Keeps the one-to-one link with Player consistent from this side by updating
		/// Player.Ratings whenever the owner changes.
		/// </summary>
		public Player Owner
		{
			get
			{
				return owner;
			}
			set
			{
				// Returns before any side effect when the same player is assigned again, so
				// neither Player is touched and no change is reported.
				if (owner == value)
					return;
				Player _oldValue = owner;
				owner = value;
				// While XPO is loading the object from storage, only the field is set. No player's
				// Ratings is touched and no change is reported, so loading does not rewrite the
				// Player side.
				if (IsLoading)
					return;

				// The old owner is detached only if it still points at this object, so a player
				// that already holds other ratings keeps them. Example: ratings R owned by player
				// A and Owner set to B; A.Ratings becomes null, B.Ratings becomes R, then
				// OnChanged reports the change from A to B.
				if (_oldValue != null && _oldValue.Ratings == this)
				{
					_oldValue.Ratings = null;
				}
				if (owner != null)
				{
					owner.Ratings = this;
				}
				OnChanged("Owner", _oldValue, owner);
			}
		}

		/// <summary>
		/// Attribute placed on the SkillRatingLevel members. It keeps the text passed to its
		/// constructor in a private field whose default is "0".
		/// </summary>
		private class EnumValueText : Attribute
		{
			private string valueText = "0";
			public EnumValueText(string valueText)
			{
				this.valueText = valueText;
			}
		}


	}
}
