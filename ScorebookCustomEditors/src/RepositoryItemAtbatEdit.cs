/*
 * The repository item behind the atbat editor. It adds the editor's name, control type, item type,
 * view-info type and painter to the default DevExpress editor registry, and copies settings from
 * another item through Assign.
 */
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Registrator;

namespace ScorebookCustomEditors
{
    [UserRepositoryItem("RegisterAtbatEdit")]
    public class RepositoryItemAtbatEdit : RepositoryItemButtonEdit
    {
        public const string CustomEditName = "AtbatEdit";

        public override string EditorTypeName
        {
            get { return RepositoryItemAtbatEdit.CustomEditName; }
        }

        static RepositoryItemAtbatEdit()
        {
            RegisterAtbatEdit();
        }
        public static void RegisterAtbatEdit()
        {
            // A single painter instance goes to the registry entry, and the trailing true marks
            // the editor as visible at design time.
            EditorRegistrationInfo.Default.Editors.Add(new EditorClassInfo(CustomEditName, typeof(AtbatEdit),
                typeof(RepositoryItemAtbatEdit), typeof(DevExpress.XtraEditors.ViewInfo.ButtonEditViewInfo),
                new AtbatEditPainter(), true));
        }

        public override void Assign(RepositoryItem item)
        {
            // BeginUpdate and EndUpdate group the copy into one update, and finally makes
            // EndUpdate run even when base.Assign throws.
            BeginUpdate();
            try
            {
                base.Assign(item);
                RepositoryItemAtbatEdit source = item as RepositoryItemAtbatEdit;
                if (source == null) return;
            }
            finally
            {
                EndUpdate();
            }
        }

        public void Invalidate()
        {
            // Both change notifications are raised with null arguments.
            this.RaiseEditValueChanged(null);
            this.RaiseEditValueChangedCore(null);
        }
    }
}
