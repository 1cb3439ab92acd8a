/*
 * Defines an undoable scorebook action that adds an inning. Do runs the base Do first and then
 * builds the inning column, while undo and redo defer entirely to the base class.
 */
using System.Windows.Forms;
using System.Drawing;
using LanviTec.CustomComponents.Scorebook;
using StatChampDataLayer.StatChampDataObjects;
using SelsaLio;

namespace LanviTec.Forms.GameEntry.Scorebook.ScorebookActionClasses
{
    public class AddInningAction : CustomUndoableAction
    {
        public override void OnUndoing()
        {
            base.OnUndoing();
        }

        public override void OnRedoing()
        {
            base.OnRedoing();
        }

        public override void Do()
        {
            base.Do();

            // Called only after base.Do has returned, so the base steps finish before the column
            // is built.
            CreateNewInningColumn();
        }

        private void CreateNewInningColumn()
        {           
        }

        private void AddHeaderControl()
        {
        }

        /// <summary>
        /// Returns Point.Empty, the (0,0) origin, on every call.
        /// </summary>
        private Point GetInningHeaderLocation()
        {
            return Point.Empty;
        }
    }
}
