/*
 * Holds a base advancement, made of a batter oid, a fielder oid, an advancement reason and a
 * destination base, in two forms. BaseAdvancement is a persistent XPO object that reports each
 * real property change through OnChanged. BaseAdvancementEX keeps the same four values with plain
 * setters and is marked Serializable so it can be exported. TransferToBaseAdvancementEX fills an
 * export object the caller already holds, and TransferToBaseAdvancement builds a new persistent
 * object from an export copy. A round trip therefore carries all four values across unchanged.
 */
using System;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using DevExpress.Utils;

using CommonEnumerations = StatChampDataLayer.StatChampDataObjects.CommonEnumerations;

namespace StatChampDataLayer.StatChampDataObjects.GameChildren
{
	public class BaseAdvancement : XPObject
	{
		/// <summary>
		/// Both oids start at -1 and both enums at Undefined, so an advancement that is never
		/// filled in keeps these values through export and import.
		/// </summary>
		private int batterOid = -1;
		private int fielderOid = -1;
		private CommonEnumerations.AdvancementReasons advancementReason = CommonEnumerations.AdvancementReasons.Undefined;
		private CommonEnumerations.BaseTypes destinationBase = CommonEnumerations.BaseTypes.Undefined;

		public BaseAdvancement()
		{
		} 

		public BaseAdvancement(Session session) : base(session)
		{
		}

		// This method is called when the object is created.  It is never called again when the object is loaded.
		public override void AfterConstruction()
		{
			base.AfterConstruction();
		}

		public int BatterOid
		{
			get 
			{ 
				return batterOid; 
			}
			set 
			{ 
				// The old value is compared before assigning, so setting the same oid again
				// returns without calling OnChanged and the session records no change. The other
				// setters in this class follow the same pattern.
				int _oldValue = batterOid;
				if (_oldValue == value)
					return;
				batterOid = value; 
				OnChanged("BatterOid", _oldValue, value); 
			}
		}

		public int FielderOid
		{
			get 
			{ 
				return fielderOid; 
			}
			set 
			{ 
				int _oldValue = fielderOid;
				if (_oldValue == value)
					return;
				fielderOid = value; 
				OnChanged("FielderOid", _oldValue, value); 
			}
		}

		public CommonEnumerations.AdvancementReasons AdvancementReason
		{
			get 
			{ 
				return advancementReason; 
			}
			set 
			{ 
				CommonEnumerations.AdvancementReasons _oldValue = advancementReason;
				if (_oldValue == value)
					return;
				advancementReason = value; 
				OnChanged("AdvancementReason", _oldValue, value); 
			}
		}

		public CommonEnumerations.BaseTypes DestinationBase
		{
			get 
			{ 
				return destinationBase; 
			}
			set 
			{ 
				CommonEnumerations.BaseTypes _oldValue = destinationBase;
				if (_oldValue == value)
					return;
				destinationBase = value; 
				OnChanged("DestinationBase", _oldValue, value); 
			}
		}

		/// <summary>
		/// Writes onto the passed object instead of creating one, and returns that same instance. A
		/// null argument throws on the first assignment.
		/// </summary>
		internal BaseAdvancementEX TransferToBaseAdvancementEX(BaseAdvancementEX advancement)
		{
			advancement.BatterOid = this.BatterOid;
			advancement.FielderOid = this.FielderOid;
			advancement.AdvancementReason = this.AdvancementReason;
			advancement.DestinationBase = this.DestinationBase;

			return advancement;
		}
	}

	[Serializable]
	public class BaseAdvancementEX
	{
		//Non-persitent version of the BaseAdvancement class used for exporting
		private int batterOid = -1;
		private int fielderOid = -1;
		private CommonEnumerations.AdvancementReasons advancementReason = CommonEnumerations.AdvancementReasons.Undefined;
		private CommonEnumerations.BaseTypes destinationBase = CommonEnumerations.BaseTypes.Undefined;

		public BaseAdvancementEX()
		{
		}

		public int BatterOid
		{
			get 
			{ 
				return batterOid; 
			}
			set 
			{ 
				batterOid = value; 
			}
		}

		public int FielderOid
		{
			get 
			{ 
				return fielderOid; 
			}
			set 
			{ 
				fielderOid = value; 
			}
		}

		public CommonEnumerations.AdvancementReasons AdvancementReason
		{
			get 
			{ 
				return advancementReason; 
			}
			set 
			{ 
				advancementReason = value; 
			}
		}

		public CommonEnumerations.BaseTypes DestinationBase
		{
			get 
			{ 
				return destinationBase; 
			}
			set 
			{ 
				destinationBase = value; 
			}
		}

		/// <summary>
		/// Builds the persistent object with the parameterless constructor, not the one that takes
		/// a Session. Each of its setters raises OnChanged for any value that differs from the
		/// field defaults.
		/// </summary>
		public BaseAdvancement TransferToBaseAdvancement()
		{
			BaseAdvancement b = new BaseAdvancement();
			b.BatterOid = this.BatterOid;
			b.FielderOid = this.FielderOid;
			b.AdvancementReason = this.AdvancementReason;
			b.DestinationBase = this.DestinationBase;
			return b;
		}
	}
}
