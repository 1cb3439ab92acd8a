/*
 * Holds one recorded out in two forms: a persistent XPO object and OutEX, its serializable export
 * copy. The out is made of a fielder oid, an out number, an assist flag with the assisting
 * player's oid, a base, an out type and a fielding sequence. The Out setters raise a change only
 * when the value differs, either by comparing and calling OnChanged or through XPO's
 * SetPropertyValue, which makes the same comparison. TransferToOutEX and OutEX.TransferToOut copy
 * all seven values in each direction.
 */
using System;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using DevExpress.Utils;

using CommonEnumerations = StatChampDataLayer.StatChampDataObjects.CommonEnumerations;

namespace StatChampDataLayer.StatChampDataObjects.GameChildren
{
	public class Out : XPObject
	{
		/// <summary>
		/// The oids and OutNumber start at -1, the enums at Undefined and FieldingSequence at an
		/// empty string. These defaults pass through both transfers unchanged.
		/// </summary>
		private int fielderOid = -1;
		private int outNumber = -1;
		private bool assisted = false;
		private int assistedPlayerOid = -1;
		private CommonEnumerations.BaseTypes atBase = CommonEnumerations.BaseTypes.Undefined;
		private CommonEnumerations.OutTypes outType = CommonEnumerations.OutTypes.Undefined;
		private string fieldingSequence = "";

		public Out()
		{
		}

		public Out(Session session) : base(session)
		{
		}
		
		// This method is called when the object is created.  It is never called again when the object is loaded.
		public override void AfterConstruction()
		{
			base.AfterConstruction();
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

		public int OutNumber
		{
			get 
			{ 
				return outNumber; 
			}
			set 
			{ 
				int _oldValue = outNumber;
				if (_oldValue == value)
					return;
				outNumber = value; 
				OnChanged("OutNumber", _oldValue, value); 
			}
		}

		public bool Assisted
		{
			get 
			{ 
				return assisted; 
			}
			set 
			{ 
				// SetPropertyValue stores the value in the field passed by ref and notifies the
				// session when it changed. It does the same work as the explicit pattern in
				// FielderOid.
				SetPropertyValue("Assisted", ref assisted, value);
			}
		}

		public int AssistedPlayerOid
		{
			get 
			{ 
				return assistedPlayerOid; 
			}
			set 
			{ 
				SetPropertyValue("AssistedPlayerOid", ref assistedPlayerOid, value);
			}
		}

		public CommonEnumerations.BaseTypes AtBase
		{
			get 
			{ 
				return atBase; 
			}
			set 
			{ 
				CommonEnumerations.BaseTypes _oldValue = atBase;
				if (_oldValue == value)
					return;
				atBase = value; 
				OnChanged("AtBase", _oldValue, value); 
			}
		}

		public CommonEnumerations.OutTypes OutType
		{
			get 
			{ 
				return outType; 
			}
			set 
			{ 
				CommonEnumerations.OutTypes _oldValue = outType;
				if (_oldValue == value)
					return;
				outType = value; 
				OnChanged("OutType", _oldValue, value); 
			}
		}

		public string FieldingSequence 
		{
			get 
			{ 
				return fieldingSequence; 
			}
			set 
			{ 
				SetPropertyValue("FieldingSequence", ref fieldingSequence, value);
			}
		}

		/// <summary>
		/// FieldingSequence, Assisted and AssistedPlayerOid are read from the backing fields and
		/// the rest through properties. Both give the same values because the getters just return
		/// the fields. The passed object is filled and then returned.
		/// </summary>
		internal OutEX TransferToOutEX(OutEX outObj)
		{
			outObj.FielderOid = this.FielderOid;
			outObj.OutNumber = this.OutNumber;
			outObj.AtBase = this.AtBase;
			outObj.OutType = this.OutType;
			outObj.FieldingSequence = this.fieldingSequence;
			outObj.Assisted = this.assisted;
			outObj.AssistedPlayerOid = this.assistedPlayerOid;

			return outObj;
		}
	}

	/// <summary>
	/// Plain fields with no change tracking, marked Serializable so the whole object can be
	/// serialized for export. The field defaults match those of Out.
	/// </summary>
	[Serializable]
	public class OutEX
	{
		//Non-persitent version of the Out class used for exporting
		private int fielderOid = -1;
		private int outNumber = -1;
		private bool assisted = false;
		private int assistedPlayerOid = -1;
		private string fieldingSequence = "";
		private CommonEnumerations.BaseTypes atBase = CommonEnumerations.BaseTypes.Undefined;
		private CommonEnumerations.OutTypes outType = CommonEnumerations.OutTypes.Undefined;

		public OutEX()
		{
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

		public int OutNumber
		{
			get 
			{ 
				return outNumber; 
			}
			set 
			{ 
				outNumber = value; 
			}
		}

		public bool Assisted
		{
			get 
			{ 
				return assisted; 
			}
			set 
			{ 
				assisted = value;
			}
		}

		public int AssistedPlayerOid
		{
			get 
			{ 
				return assistedPlayerOid; 
			}
			set 
			{ 
				assistedPlayerOid = value;
			}
		}

		public  string FieldingSequence 
		{
			get 
			{ 
				return fieldingSequence; 
			}
			set 
			{ 
				fieldingSequence = value;
			}
		}

		public CommonEnumerations.BaseTypes AtBase
		{
			get 
			{ 
				return atBase; 
			}
			set 
			{ 
				atBase = value; 
			}
		}

		public CommonEnumerations.OutTypes OutType
		{
			get 
			{ 
				return outType; 
			}
			set 
			{ 
				outType = value; 
			}
		}

		/// <summary>
		/// Creates the persistent Out with the parameterless constructor and sets all seven values.
		/// A null FieldingSequence in the export copy stays null, because neither setter replaces
		/// it.
		/// </summary>
		public Out TransferToOut()
		{
			Out o = new Out();
			o.FielderOid = this.FielderOid;
			o.OutNumber = this.OutNumber;
			o.AtBase = this.AtBase;
			o.OutType = this.OutType;
			o.FieldingSequence = this.FieldingSequence;
			o.Assisted = this.assisted;
			o.AssistedPlayerOid = this.assistedPlayerOid;
			return o;
		}
	}
}
