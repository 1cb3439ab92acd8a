/*
 * Serializable holder for one pitch's data (pitcher id, type, subtype, location, foul-strike flag)
 * that TransferToPitch copies field by field into a new Pitch.
 */
using System;
using System.Drawing;
using StatChampDataLayer;
using StatChampDataLayer.StatChampDataObjects;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
namespace StatChampDataLayer.StatChampDataObjects.GameChildren {
	[Serializable]
	public class PitchEX {
		/// <summary>
		/// Starts at -1 until set, and TransferToPitch copies it unchanged.
		/// </summary>
		private int pitcherOid=-1;
		private CommonEnumerations.PitchTypes pitchType=CommonEnumerations.PitchTypes.Undefined;
		private CommonEnumerations.PitchSubTypes subType=CommonEnumerations.PitchSubTypes.Undefined;
		/// <summary>
		/// Point.Empty is (0,0), so an unset location looks the same as a pitch recorded at the
		/// origin.
		/// </summary>
		private Point pitchLocation=Point.Empty;
		private bool foulStrike=false;
		// Refers to a player in the StatChampObjects
		public int PitcherOid { get { return pitcherOid; } set { pitcherOid=value;} }
		public CommonEnumerations.PitchTypes PitchType { get { return pitchType; } set { pitchType=value;} }
		public CommonEnumerations.PitchSubTypes SubType { get { return subType;} set { subType=value;} }
		public Point PitchLocation { get {return pitchLocation;} set {pitchLocation=value;} }
		public bool FoulStrike { get { return foulStrike; } set { foulStrike = value; } }

		/// <summary>
		/// Each call creates a separate Pitch, so calling it twice yields two distinct objects.
		/// </summary>
		public Pitch TransferToPitch() {
			Pitch p=new Pitch();
			p.PitcherOid=pitcherOid;
			p.PitchType=pitchType;
			p.SubType=subType;
			p.PitchLocation=pitchLocation;
			p.FoulStrike=foulStrike;
			return p;
		}
	}
}
