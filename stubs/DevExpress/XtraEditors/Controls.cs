// A stand-in for DevExpress's DevExpress.XtraEditors (buttons, labels and editors), written from this project's calls, not DevExpress's code.
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class SimpleButton : Button
    {
    }

    public class LabelControl : Label
    {
        public LabelControl()
        {
            this.Appearance = new AppearanceObject(this);
        }

        public AppearanceObject Appearance { get; }
    }

    public class CheckEdit : CheckBox
    {
        public CheckEdit()
        {
            this.Properties = new RepositoryItemCheckEdit { OwnerEdit = this };
        }

        public RepositoryItemCheckEdit Properties { get; }
    }

    public class TextEdit : TextBox
    {
    }
}

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>Settings of an editor; BeginInit/EndInit only bracket the designer's writes.</summary>
    public class RepositoryItem : System.ComponentModel.Component, System.ComponentModel.ISupportInitialize
    {
        protected internal Control OwnerEdit { get; set; }

        public void BeginInit() { }

        public void EndInit() { }
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        public string Caption
        {
            get { return this.OwnerEdit?.Text; }
            set { if (this.OwnerEdit != null) this.OwnerEdit.Text = value; }
        }
    }
}
