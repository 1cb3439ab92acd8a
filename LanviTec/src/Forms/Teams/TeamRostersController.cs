/*
 * Fills a popup menu with one button per cached season, and opens a modal roster editor for the
 * chosen season of editingTeam. The editor works in the shared parentUOW and is given either the
 * saved roster's Oid or a temporary Guid. If the dialog returns OK, RostersChanged is raised.
 * parentUOW and editingTeam must be set before any button is clicked.
 */
using System;
using System.Windows.Forms;


using DevExpress.XtraBars;

using DevExpress.Xpo;
using StatChampDataLayer;
using StatChampDataLayer.DataCache;
using StatChampDataLayer.StatChampDataObjects;
using StatChampDataLayer.StatChampDataObjects.TeamChildren;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using LanviTec.Forms;

namespace LanviTec.Forms.Teams
{
    public class TeamRostersController
    {
        internal void RefreshRosterButton(PopupMenu popupMenu, BarButtonItem barButtonItem)
        {
            // Clearing first keeps repeated refreshes from stacking duplicate buttons.
            popupMenu.ItemLinks.Clear();
            foreach (Season currentSeason in StatChampDataLayer.DataCache.CommonData.Seasons)
            {
                BarButtonItem newRosterBarButton = new BarButtonItem();
                newRosterBarButton.Caption = currentSeason.Name;
                // The season Oid stored here is what the click handler reads back to choose the
                // roster.
                newRosterBarButton.Tag = currentSeason.Oid;
                newRosterBarButton.ItemClick +=
                    new ItemClickEventHandler(RosterPopupMenuButtonClicked);

                popupMenu.ItemLinks.Add(newRosterBarButton);
            }
        }

        private void RosterPopupMenuButtonClicked(object sender, ItemClickEventArgs e)
        {
            // Guards the int cast below, so a button without an int Tag does nothing.
            if (e.Item.Tag is int)
            {
                RosterEditorXPOBased rosterEntry = new RosterEditorXPOBased();
                rosterEntry.uow = parentUOW;

                rosterEntry.editingTeam = editingTeam;
                rosterEntry.SeasonOid = (int)e.Item.Tag;

                TeamRoster loadedRoster = null;
                // The first roster whose SeasonOid matches wins. If none matches, the editor gets
                // only SeasonOid and no roster identity.
                foreach (TeamRoster testRoster in editingTeam.Rosters)
                {
                    if (testRoster.SeasonOid == rosterEntry.SeasonOid)
                    {
                        loadedRoster = testRoster;
                        break;
                    }
                }

                if (loadedRoster != null)
                {
                    // A non-negative Oid identifies a saved roster. Otherwise the roster gets a
                    // fresh Guid on every click, replacing any earlier TemporaryID, and the editor
                    // locates it through RosterGuid.
                    if (loadedRoster.Oid >= 0)
                        rosterEntry.EditOid = loadedRoster.Oid;
                    else
                    {
                        loadedRoster.TemporaryID = Guid.NewGuid();
                        rosterEntry.RosterGuid = loadedRoster.TemporaryID;
                    }
                }

                // Modal, so the editor shares parentUOW with the caller until it closes; OK tells
                // the caller the rosters changed.
                if (rosterEntry.ShowDialog() == DialogResult.OK && RostersChanged != null) RostersChanged();
            }
        }

        /// <summary>
        /// This is a plain delegate field rather than an event, so it is null until assigned, and
        /// the null check above skips the call.
        /// </summary>
        public RostersChangedEventHandler RostersChanged;
        public delegate void RostersChangedEventHandler();

        public UnitOfWork parentUOW;
        public Team editingTeam;

        /// <summary>
        /// Returns null instead of throwing when no team has been set.
        /// </summary>
        private XPCollection GetRosters()
        {
            if (editingTeam != null) return editingTeam.Rosters;
            else return null;
        }
    }
}
