/*
 * A ButtonEdit subclass that makes sure the atbat editor type is registered before it is used,
 * reports that registered name as its editor type, and exposes its settings as the atbat
 * repository item.
 */
using DevExpress.XtraEditors;
using System.ComponentModel;

namespace ScorebookCustomEditors
{
    [ToolboxItem(true)]
    [Description("Visual representation of an atbat")]
    public class AtbatEdit : ButtonEdit
    {
        /// <summary>
        /// Runs before the first use of this type, so the name that EditorTypeName returns already
        /// resolves in the editor registry.
        /// </summary>
        static AtbatEdit()
        {
            RepositoryItemAtbatEdit.RegisterAtbatEdit();
        }

        public AtbatEdit() : base() { }

        public override string EditorTypeName
        {
            get { return RepositoryItemAtbatEdit.CustomEditName; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemAtbatEdit Properties
        {
            // The cast gives null if the underlying properties object is not the atbat item type.
            get { return base.Properties as RepositoryItemAtbatEdit; }
        }
    }
}
