namespace LanviTec.Forms.Contacts
{
    using System;
    using System.Windows.Forms;
    using System.Collections.ObjectModel;
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid;
    using DevExpress.Data;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraPrinting;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.Data.Filtering;
    using DevExpress.XtraScheduler;
    using DevExpress.Xpo;
    using DevExpress.Utils;
    using DevExpress.XtraLayout;
    using DevExpress.XtraTab;
    using StatChampDataLayer.StatChampDataObjects;
    using LanviTec.Forms;

    /// <summary>
    /// Allows a user to navigate contacts without creating nonexistent new contacts.
    /// </summary>
    public partial class SharedContactViewer : DevExpress.XtraEditors.XtraForm
    {
        
        /// <summary>
        /// Stores the oids of contacts selected in the viewing grids.
        /// </summary>
        public Collection<int> contactIDs = new Collection<int>();

        /// <summary>
        /// Initializes a new instance.
        /// </summary>
        public SharedContactViewer()
        {
            InitializeComponent();
        }

        // #############################################################################
        // EVENT HANDLERS
        // #############################################################################

        /// <summary>
        /// Event handler. Adds selected oids to contactIDs collection and closes the form.
        /// </summary>
        private void okBut_Click(object sender, System.EventArgs e)
        {
            AddSelectedOids();
            // DialogResult is set before Close so a ShowDialog caller sees OK and knows contactIDs
            // has been filled.
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Event handler. Rebuilds xpcollection criteria and clears all grid selections.
        /// Necessary to take new records into account without closing and restarting the form.
        /// </summary>
        private void SharedContactViewer_Load(object sender, System.EventArgs e)
        {
            // Criteria are rebuilt on every load, so the grids show records added since the
            // previous showing.
            SetContactCollectionFilters();
            ClearAllGridSelections();
        }

        /// <summary>
        /// Event handler. Calls ClearCurrentGridSelection method.
        /// </summary>
        private void clearSelectionButton_Click(object sender, System.EventArgs e)
        {
            ClearCurrentGridSelection();
        }

        /// <summary>
        /// Event Handler. Closes the form.
        /// </summary>
        private void cancelBut_Click(object sender, System.EventArgs e)
        {
            // contactIDs is not touched here, so callers should read it only after an OK result.
            this.Close();
        }

        // #############################################################################
        // HELPERS
        // #############################################################################

        /// <summary>
        /// Gets arrays of selected indexes and calls AddIDSFromArray for each grid.
        /// </summary>
        private void AddSelectedOids()
        {
            // Selections are read from all four grids, not just the visible one, so rows picked on
            // different tabs are all returned together.
            int[] leagueIndexArray = leagueContactsGrid.GetSelectedRows();
            int[] teamIndexArray = teamContactsGrid.GetSelectedRows();
            int[] playerIndexArray = playerContactsGrid.GetSelectedRows();
            int[] allIndexArray = allContactsGrid.GetSelectedRows();
            AddIDSFromArray(leagueIndexArray, leagueContactsGrid);
            AddIDSFromArray(teamIndexArray, teamContactsGrid);
            AddIDSFromArray(playerIndexArray, playerContactsGrid);
            AddIDSFromArray(allIndexArray, allContactsGrid);
        }

        /// <summary>
        /// Adds the oid of selected contacts to contactIDs collection.
        /// </summary>
        private void AddIDSFromArray(int[] intArray, GridView view)
        {
                // A null selection array is skipped, so a grid with nothing selected adds nothing.
                if (intArray != null)
                {
                    for (int i = 0; i < intArray.Length; i++)
                    {
                        // A contact selected on more than one tab is added only once. For example,
                        // Oid 7 selected on both League and All gives a single entry. The Oid cell
                        // must hold an int, or the unboxing cast throws.
                        if (!contactIDs.Contains((int)view.GetRowCellValue(intArray[i], "Oid")))
                        {
                            // Ids keep the order they were first met: league rows, then team,
                            // player and all.
                            contactIDs.Add((int)view.GetRowCellValue(intArray[i], "Oid"));
                        }
                    }
                }
        }
        
        
        /// <summary>
        /// Sets filters for individual contact collections.
        /// </summary>
        private void SetContactCollectionFilters()
        {
            // A contact matches when any of its ContactableParents has the given ParentType. One
            // contact can therefore show on several tabs. The all-contacts collection gets no
            // criteria and lists every Contact.
            leagueContactsXPCollection.Criteria = new ContainsOperator("ContactableParents", new BinaryOperator("ParentType", Contactable.ParentTypes.League));
            teamContactsXPCollection.Criteria = new ContainsOperator("ContactableParents", new BinaryOperator("ParentType", Contactable.ParentTypes.Team));
            playerContactsXPCollection.Criteria = new ContainsOperator("ContactableParents", new BinaryOperator("ParentType", Contactable.ParentTypes.Player));
        }

        /// <summary>
        /// Clears all grid selections by becoming active on each tab.
        /// </summary>
        private void ClearAllGridSelections()
        {
            // Each tab is made active before its grid is cleared. The method ends on the League
            // tab, so the dialog always opens there, not on the Player tab the designer selects.
            xtraTabControl1.SelectedTabPage = xtraTabPage1;
            this.leagueContactsGrid.ClearSelection();

            xtraTabControl1.SelectedTabPage = xtraTabPage2;
            this.teamContactsGrid.ClearSelection();

            xtraTabControl1.SelectedTabPage = xtraTabPage3;
            this.playerContactsGrid.ClearSelection();

            xtraTabControl1.SelectedTabPage = xtraTabPage4;
            this.allContactsGrid.ClearSelection();

            xtraTabControl1.SelectedTabPage = xtraTabPage1;
        }

        /// <summary>
        /// Clears selection of active grid.
        /// </summary>
        private void ClearCurrentGridSelection()
        {
            // Only the grid on the visible tab is cleared. Selections on other tabs stay and are
            // still returned by OK. If no known tab is selected, nothing is cleared.
            if (xtraTabControl1.SelectedTabPage == xtraTabPage1)
            {
                this.leagueContactsGrid.ClearSelection();
                return;
            }
            else if (xtraTabControl1.SelectedTabPage == xtraTabPage2)
            {
                this.teamContactsGrid.ClearSelection();
                return;
            }
            else if (xtraTabControl1.SelectedTabPage == xtraTabPage3)
            {
                this.playerContactsGrid.ClearSelection();
                return;
            }
            else if (xtraTabControl1.SelectedTabPage == xtraTabPage4)
            {
                this.allContactsGrid.ClearSelection();
                return;
            }
        }
        
    }

}
