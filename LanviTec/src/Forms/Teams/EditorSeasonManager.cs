using DevExpress.Xpo;
using DevExpress.XtraEditors.Repository;
using StatChampDataLayer.StatChampDataObjects;

namespace LanviTec.Forms.Teams
{
    /// <summary>
    /// Fills an editor's season selector with the seasons of the editor's own UnitOfWork, so the
    /// Season chosen there can be used with the objects edited in that unit of work.
    /// </summary>
    internal static class EditorSeasonManager
    {
        /// <summary>
        /// Replaces the combo's items with every Season of the unit of work, in key order.
        /// </summary>
        internal static void LoadEditorSeasons(UnitOfWork uow, RepositoryItemComboBox seasonsBox)
        {
            seasonsBox.Items.Clear();
            foreach (Season season in new XPCollection<Season>(uow))
            {
                seasonsBox.Items.Add(season);
            }
        }
    }
}
