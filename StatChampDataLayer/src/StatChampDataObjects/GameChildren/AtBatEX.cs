/*
 * Holds one plate appearance in memory as a serializable object, apart from the persistent AtBat.
 * It stores participants by Oid, together with an outcome, pitches and fielding events.
 * TransferAtBatEXToAtBat copies this data into a persistent AtBat, converting the outcome and each
 * pitch through their own transfer methods. The player name is looked up in XPO's default session
 * each time it is read. ToString builds a display label that is numbered from 1.
 */
using System;
using System.Collections.ObjectModel;
using StatChampDataLayer.StatChampDataObjects;
using StatChampDataLayer.StatChampDataObjects.TeamChildren;
using StatChampDataLayer.StatChampDataObjects.PlayerChildren;
using DevExpress.Xpo;

namespace StatChampDataLayer.StatChampDataObjects.GameChildren
{
    [Serializable]
    public class AtBatEX
	{   
      #region Instance Fields
      /// <summary>
      /// Each participant Oid is -1 until it is set; no player lookup is done at construction.
      /// </summary>
      private int playerOid = -1, runnerOid = -1, catcherOid = -1, pitcherOid = -1;
      private bool topOfInning = false;
      private int orderIndex = 1;
      /// <summary>
      /// ExtensionNumber is counted from zero; ToString shows it plus one.
      /// </summary>
      private int extNumber = 0;
      private bool lastAtBat = false;
      private CommonEnumerations.HittingSides hittingSide;
      private AtBatOutcomeEX outcome;
      private Collection<PitchEX> pitches = new Collection<PitchEX>();
      private Collection<FieldingStatsEX> fieldingEvents = new Collection<FieldingStatsEX>();
      private string lineupChangeText = "";
      #endregion

      /// <summary>
      /// AtBatOutcomeEX objects employs a Composite relationship with the AtBat object.
      /// Pitch objects employ an Association relationship with the AtBat object.
      /// </summary>
      public AtBatEX()
		{
         // Outcome and its PitchCount are created here, so TransferToAtbatOutcome and other
         // callers can use them without null checks until Outcome is replaced.
         Outcome = new AtBatOutcomeEX();
         Outcome.PitchCount = new PitchCountEX();
		}
      #region Get & Set Accessors for Instance Fields
      public int PlayerOid
      {
          get { return playerOid; }
          set { playerOid = value; }
      }

      public int RunnerOid
      {
          get { return runnerOid; }
          set { runnerOid = value; }
      }

      public int CatcherOid
      {
          get { return catcherOid; }
          set { catcherOid = value; }
      }
      
      public int PitcherOid
      {
          get { return pitcherOid; }
          set { pitcherOid = value; }
      }

     public bool TopOfInning
      {
          get { return topOfInning; }
          set { topOfInning = value; }
      }

      public int OrderIndex
      {
          get { return orderIndex; }
          set { orderIndex = value; }
      }

      public int ExtensionNumber
      {
          get { return extNumber; }
          set { extNumber = value; }
      }

      public bool LastAtBat
      {
          get { return lastAtBat; }
          set { lastAtBat = value; }
      }

      public CommonEnumerations.HittingSides HittingSide
      {
          get { return hittingSide; }
          set { hittingSide = value; }
      }

      public AtBatOutcomeEX Outcome
      {
          get { return outcome; }
          set { outcome = value; }
      }

      /// <summary>
      /// Pitches and FieldingEvents have getters only; callers fill the owned collections in place.
      /// </summary>
      public Collection<PitchEX> Pitches
      {
          get { return pitches; }
      }

      public Collection<FieldingStatsEX> FieldingEvents
      {
          get { return fieldingEvents; }
      }
      
      public string LineupChangeText
      {
          get { return lineupChangeText; }
          set { lineupChangeText = value; }
      }

      #endregion

      #region Other Logic
      /// <summary>
      /// Each read runs a key lookup in Session.DefaultSession, not in a session given by the
      /// caller, and returns an empty string when no Player is found.
      /// </summary>
      public string GetPlayerName
      {
          get
          {
              Player player = DevExpress.Xpo.Session.DefaultSession.GetObjectByKey(typeof(Player), this.playerOid) as Player;
              if (player != null)
                  return player.Name;
              else
                  return "";
          }
      }

      /// <summary>
      /// LineupChangeText and FieldingEvents are not copied. Pitches are converted one by one and
      /// appended after anything already in atBat.Pitches.
      /// </summary>
      public void TransferAtBatEXToAtBat(ref AtBat atBat)
      {
         atBat.PlayerOid = this.PlayerOid;
         atBat.RunnerOid = this.RunnerOid;
         atBat.PitcherOid = this.PitcherOid;
         atBat.CatcherOid = this.CatcherOid;
         atBat.ExtensionNumber = this.ExtensionNumber;
         atBat.TopOfInning = this.TopOfInning;
         atBat.OrderIndex = this.OrderIndex;
         atBat.LastAtBat = lastAtBat;
         atBat.HittingSide = this.hittingSide;
         atBat.Outcome = this.Outcome.TransferToAtbatOutcome();
         TransferPitches(ref atBat);
      }

      private void TransferPitches(ref AtBat atBat)
      {
         foreach (PitchEX pitch in pitches)
         {
             atBat.Pitches.Add(pitch.TransferToPitch());
         }
      }

      /// <summary>
      /// Innings are searched in order. AtBatEX does not override Equals, so only this same
      /// instance matches. Zero means it was found in no inning.
      /// </summary>
      public int GetInningNumber(GameEX game)
      {
          foreach (InningEX inning in game.Innings)
          {
              if (inning.AtBats.Contains(this))
                  return inning.InningNumber;     //Return immediately when the inning is found.
          }
          return 0;     //Return zero when the inning is not found.
      }
      #endregion

      /// <summary>
      /// With ExtensionNumber 0 and player name N, the label is "1) plate appearance for N"; a
      /// non-empty LineupChangeText adds the check-to-assign note.
      /// </summary>
      public override string ToString()
      {
         if (!string.IsNullOrEmpty(LineupChangeText))
            return Convert.ToString(ExtensionNumber + 1) + ") plate appearance for " + GetPlayerName + " (Check to assign to " + LineupChangeText + ")";
         else
            return Convert.ToString(ExtensionNumber + 1) + ") plate appearance for " + GetPlayerName;				 
      }
	}
}
