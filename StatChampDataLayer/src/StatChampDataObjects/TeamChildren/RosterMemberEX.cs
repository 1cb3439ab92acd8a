/*
 * Serializable, non-persistent copy of a roster entry that carries the same batting order, player
 * key, jersey number and position as RosterMember. Player details are looked up on each read in
 * XPO's default session, since the object has no session of its own, and no result is cached.
 * TransferRosterMemberEXToRosterMember writes the four values back onto a persistent RosterMember.
 */
using System;
using DevExpress.Xpo;
using StatChampDataLayer.StatChampDataObjects.TeamChildren;

namespace StatChampDataLayer.StatChampDataObjects.TeamChildren
{
    [Serializable()]
    public class RosterMemberEX
    {
        private int battingOrder = 0;
        public int BattingOrder
        {
            get { return battingOrder; }
            set { battingOrder = value; }
        }

        /// <summary>
        /// Starts at -1 until assigned; unlike RosterMember, PlayerName here also looks up key 0.
        /// </summary>
        private int playerOid = -1;
        public int PlayerOid
        {
            get { return playerOid; }
            set { playerOid = value; }
        }

        public string PlayerName
        {
            get
            {
                // Any key of 0 or more triggers a lookup in the default session on every read; a
                // negative key or a missing player gives an empty string.
                if (this.PlayerOid >= 0)
                {
                    Player p = (Player)XpoDefault.Session.GetObjectByKey(typeof(Player), this.PlayerOid);
                    if (p != null)
                    {
                        return p.Name;
                    }
                }
                return "";
            }
        }

        public string PlayerNameWithPosition
        {
            get
            {
                // The trimmed abbreviation only decides whether a suffix is added; the suffix
                // itself uses the abbreviation as returned. A blank or whitespace-only
                // abbreviation gives the bare name. A missing player gives an empty name, so the
                // result can begin with the space and bracket.
                string sPosition = Player.GetFieldingPositionAbbreviation(this.position).Trim();
                if(!string.IsNullOrEmpty(sPosition))
                {
                return this.PlayerName + " (" + Player.GetFieldingPositionAbbreviation(this.position) + ")";
                }
                else
                {
                    return this.PlayerName;
                }
            }
        }

        private string jerseyNumber = "";
        public string JerseyNumber
        {
            get { return jerseyNumber; }
            set { jerseyNumber = value; }
        }

        public string PositionName
        {
            get
            {
                return Player.GetFieldingPositionName(this.Position);
            }
            // Converts the name through Player.GetPositionFromName and stores the result without
            // any change tracking, since this class is not persisted.
            set
            {
                this.Position = Player.GetPositionFromName(value);
            }
        }

        public string PositionAbbreviation
        {
            get
            {
                return Player.GetFieldingPositionAbbreviation(this.Position);
            }
        }

        public Player ReferencedPlayer
        {
            get
            {
                // No key guard here: a -1 key is passed to the lookup, which yields null when no
                // Player has that key. The side and age properties then fall back to "NA" or 0.
                Player playerRef = XpoDefault.Session.GetObjectByKey<Player>(PlayerOid);
                return playerRef;
            }
        }

        public string HitSide
        {
            get
            {
                Player p = this.ReferencedPlayer;
                if (p != null)
                {
                    string sResult = "";
                    // Undefined and any unlisted value map to "NA"; ThrowSide below follows the
                    // same mapping for ThrowingSide.
                    switch (p.HittingSide)
                    {
                        case CommonEnumerations.HittingSides.Right:
                            sResult = "Right";
                            break;
                        case CommonEnumerations.HittingSides.Left:
                            sResult = "Left";
                            break;
                        case CommonEnumerations.HittingSides.Both:
                            sResult = "Both";
                            break;
                        case CommonEnumerations.HittingSides.Undefined:
                            sResult = "NA";
                            break;
                        default:
                            sResult = "NA";
                            break;
                    }

                    return sResult;

                }
                else
                {
                    return "NA";
                }
            }
        }

        public string ThrowSide
        {
            get
            {
                Player p = this.ReferencedPlayer;
                if (p != null)
                {
                    string sResult = "";
                    switch (p.ThrowingSide)
                    {
                        case CommonEnumerations.ThrowingSides.Right:
                            sResult = "Right";
                            break;
                        case CommonEnumerations.ThrowingSides.Left:
                            sResult = "Left";
                            break;
                        case CommonEnumerations.ThrowingSides.Both:
                            sResult = "Both";
                            break;
                        case CommonEnumerations.ThrowingSides.Undefined:
                            sResult = "NA";
                            break;
                        default:
                            sResult = "NA";
                            break;
                    }

                    return sResult;

                }
                else
                {
                    return "NA";
                }

            }
        }

        public int Age
        {
            get
            {
                // Each read performs its own lookup; 0 is returned when no player is found.
                Player p = this.ReferencedPlayer;
                if (p != null)
                {
                    return p.Age;
                }
                else
                {
                    return 0;
                }
            }
        }

        private CommonEnumerations.FieldingPositions position = CommonEnumerations.FieldingPositions.Pitcher;
        public CommonEnumerations.FieldingPositions Position
        {
            get { return position; }
            set { position = value; }
        }


        /// <summary>
        /// Assigns through RosterMember's setters, so setting PlayerOid clears its cached name and
        /// Position raises a change only when it differs. The member must not be null, and nothing
        /// is saved here, so the caller must commit through the member's session.
        /// </summary>
        public void TransferRosterMemberEXToRosterMember(ref RosterMember member)
        {
            member.BattingOrder = this.BattingOrder;
            member.PlayerOid = this.PlayerOid;
            member.Position = this.Position;
            member.JerseyNumber = this.JerseyNumber;
        }

    }
}
