/*
 * Persists one player's place on a team roster through XPO: batting order, player key, jersey
 * number and fielding position, linked to its TeamRoster through the Roster-RosterMembers
 * association. Persisted setters raise XPO change notifications, so edits are tracked for saving.
 * The player name, sides, age and position text are read on demand from the Player with the stored
 * key, in the object's own session. TransferToRosterMemberEX copies the persisted values into the
 * serializable RosterMemberEX.
 */
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using DevExpress.Xpo.DB;



namespace StatChampDataLayer.StatChampDataObjects.TeamChildren
{
    public class RosterMember : XPObject
    {
        #region ORDERED FIELDS

#region Ordered Fields
        private int battingOrder = 0;
        /// <summary>
        /// Holds the owning TeamRoster; XPO pairs it with the roster side of the named association.
        /// </summary>
        [Association (@"Roster-RosterMembers")]
        public TeamRoster OwningRoster;
        /// <summary>
        /// Starts at -1, which PlayerName treats as no player, since it only looks up keys above
        /// zero.
        /// </summary>
        private int playerOid = -1;
        private string playerName = "";
        private string jerseyNumber = "";
        private CommonEnumerations.FieldingPositions position = CommonEnumerations.FieldingPositions.Pitcher;

#endregion
        #endregion

        /// <summary>
        /// The parameterless constructor uses XPO's default session. The session overload ties the
        /// object to the given session, and every lookup below queries whichever session the object
        /// belongs to.
        /// </summary>
        public RosterMember()
      : base()
        {
        }

        public RosterMember(Session session)
      : base(session)
        {
        }

        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }

        #region Properities
        public int BattingOrder
        {
            get { return battingOrder; }
            // SetPropertyValue stores the value and raises the change notification XPO uses to
            // mark the object modified.
            set { SetPropertyValue<int>("BattingOrder", ref battingOrder, value); }
        }

        public int PlayerOid
        {
            get { return playerOid; }
            set
            {
                SetPropertyValue<int>("PlayerOid", ref playerOid, value);
                // Written straight to the field without a change notification, since the name is
                // not persisted.
                playerName = "";
            }
        }

        /// <summary>
        /// Not persisted: the name is cached after the first successful lookup, and the cache is
        /// cleared whenever PlayerOid is set.
        /// </summary>
        [NonPersistent]
        public string PlayerName
        {
            get
            {
                // Keys of 0 or below return the current field value without a lookup. A failed
                // lookup leaves the name empty, so the next read queries again.
                if (this.PlayerOid > 0)
                {
                    if (string.IsNullOrEmpty(playerName))
                    {
                        Player p = Session.GetObjectByKey<Player>(this.PlayerOid);
                        if (p != null)
                        {
                            playerName = p.Name;
                        }
                    }
                }
                return playerName;
            }
        }

        public string JerseyNumber
        {
            get { return jerseyNumber; }
            set { SetPropertyValue<string>("JerseyNumber", ref jerseyNumber, value); }
        }

        [NonPersistent]
        public string PositionName
        {
            get
            {
                return Player.GetFieldingPositionName(this.Position);
            }
            // Goes through Position, so a name that maps to a different position is tracked as a
            // change.
            set
            {
                this.Position = Player.GetPositionFromName(value);
            }
        }

        [NonPersistent]
        public string PositionAbbreviation
        {
            get
            {
                return Player.GetFieldingPositionAbbreviation(this.Position);
            }
        }

        [NonPersistent ()]
        public Player ReferencedPlayer
        {
            get
            {
                // No caching: each read performs a key lookup, and HitSide, ThrowSide and Age each
                // call this once per read.
                Player playerRef = Session.GetObjectByKey<Player> (PlayerOid);
                return playerRef;
            }
        }

        [NonPersistent()]
        public string HitSide
        {
            get
            {
                Player p = this.ReferencedPlayer;
                if (p != null)
                {
                    string sResult="";
                    // Undefined and any unlisted value both map to "NA", as does a missing player.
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

        [NonPersistent ()]
        public string ThrowSide
        {
            get
            {
                Player p = this.ReferencedPlayer;
                if (p != null)
                {
                    string sResult="";
                    // Same mapping as HitSide, applied to ThrowingSide.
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
                Player p = this.ReferencedPlayer;
                if (p != null)
                {
                    // 0 is also returned when the player cannot be found, so 0 alone does not tell
                    // a missing player apart.
                    return p.Age;
                }
                else
                {
                    return 0;
                }
            }
        }

        public CommonEnumerations.FieldingPositions Position
        {
            get { return position; }
            set
            {
                CommonEnumerations.FieldingPositions oldValue = position;
                // Only a real change is stored and announced through OnChanged, the same effect
                // SetPropertyValue gives the other properties.
                if (oldValue != value)
                {
                    position = value;
                    OnChanged("Position", oldValue, value);
                }
            }
        }

        #endregion

        /// <summary>
        /// Copies the four persisted values into an existing RosterMemberEX, which must not be
        /// null; OwningRoster is not copied.
        /// </summary>
        internal void TransferToRosterMemberEX(ref RosterMemberEX member)
        {
            member.BattingOrder = this.BattingOrder;
            member.PlayerOid = this.PlayerOid;
            member.Position = this.Position;
            member.JerseyNumber = this.JerseyNumber;
        }

    }
}
