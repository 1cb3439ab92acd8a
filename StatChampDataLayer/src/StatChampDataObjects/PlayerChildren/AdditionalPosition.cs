/*
 * Persistent extra fielding position for a player, linked through the Player-AdditionalPositions
 * association, so one player can hold several positions besides any main one.
 */
using DevExpress.Xpo;

namespace StatChampDataLayer.StatChampDataObjects.PlayerChildren
{
    public class AdditionalPosition : XPObject
    {
        [Association("Player-AdditionalPositions")]
        public Player Player;

        /// <summary>
        /// Starts as Undefined until a position is assigned.
        /// </summary>
        private CommonEnumerations.FieldingPositions position = CommonEnumerations.FieldingPositions.Undefined;
        public CommonEnumerations.FieldingPositions Position
        {
            get
            {
                return position;
            }
            set
            {
                CommonEnumerations.FieldingPositions oldPosition = position;
                // Equal values return early, so no change notification is raised.
                if (oldPosition == value)
                {
                    return;
                }
                position = value;
                OnChanged("Position", oldPosition, value);
            }
        }

        public AdditionalPosition() : base() 
        {
        }
        public AdditionalPosition(Session session) : base(session) 
        {
        }

        public override void AfterConstruction() 
        {
            base.AfterConstruction();
        }
    }
}
