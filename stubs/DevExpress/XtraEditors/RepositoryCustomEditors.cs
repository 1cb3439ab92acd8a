// A stand-in for DevExpress's DevExpress.XtraEditors.Repository (what custom editors build on), written from this project's calls, not DevExpress's code.
using System;
using DevExpress.XtraEditors.Registrator;

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>
    /// The part of an editor's settings that custom editors build on: the name it is registered
    /// under, copying, update brackets, and redrawing its editor.
    /// </summary>
    public partial class RepositoryItem
    {
        private int updateCount;

        public virtual string EditorTypeName
        {
            get { return "BaseEdit"; }
        }

        /// <summary>Copies another item's settings; this base item has none of its own to copy.</summary>
        public virtual void Assign(RepositoryItem item)
        {
        }

        public void BeginUpdate()
        {
            this.updateCount++;
        }

        /// <summary>Closes a BeginUpdate; the last one redraws the editor.</summary>
        public void EndUpdate()
        {
            if (--this.updateCount == 0)
                this.OwnerEdit?.Invalidate(true);
        }

        /// <summary>A new editor of the type registered under EditorTypeName, with these settings.</summary>
        public virtual BaseEdit CreateEditor()
        {
            BaseEdit editor = (BaseEdit)Activator.CreateInstance(EditorRegistrationInfo.Default.Editors[this.EditorTypeName].EditorType);
            editor.Properties.Assign(this);
            return editor;
        }

        /// <summary>Redraws the editor these settings belong to.</summary>
        protected void RaiseEditValueChangedCore(EventArgs e)
        {
            this.OwnerEdit?.Invalidate(true);
        }
    }
}
