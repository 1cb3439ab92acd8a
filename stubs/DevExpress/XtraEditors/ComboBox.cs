// A stand-in for DevExpress's DevExpress.XtraEditors.Repository (combo box items), written from this project's calls, not DevExpress's code.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors.Repository
{
    public partial class RepositoryItemComboBox : RepositoryItemButtonEdit
    {
        private int dropDownRows = 7;

        public event EventHandler SelectedValueChanged;

        public ComboBoxItemCollection Items { get; } = new ComboBoxItemCollection();
        public int DropDownItemHeight { get; set; }
        public bool HideSelection { get; set; }
        public bool ImmediatePopup { get; set; }
        public Size PopupFormMinSize { get; set; }
        public bool PopupSizeable { get; set; }

        public int DropDownRows
        {
            get { return this.dropDownRows; }
            set
            {
                this.dropDownRows = value;
                if (this.OwnerEdit is ComboBox && value > 0) ((ComboBox)this.OwnerEdit).MaxDropDownItems = value;
            }
        }

        protected internal void RaiseSelectedValueChanged(EventArgs e)
        {
            this.SelectedValueChanged?.Invoke((object)this.OwnerEdit ?? this, e);
        }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum TextEditStyles
    {
        Standard,
        DisableTextEditor,
        HideTextEditor
    }

    /// <summary>The items of a combo box; editors showing them follow each change.</summary>
    public partial class ComboBoxItemCollection : IEnumerable
    {
        private readonly List<object> items = new List<object>();

        public event EventHandler Changed;

        public int Count
        {
            get { return this.items.Count; }
        }

        public object this[int index]
        {
            get { return this.items[index]; }
        }

        public void Add(object item)
        {
            this.items.Add(item);
            this.Changed?.Invoke(this, EventArgs.Empty);
        }

        public void AddRange(object[] items)
        {
            this.items.AddRange(items);
            this.Changed?.Invoke(this, EventArgs.Empty);
        }

        public void Clear()
        {
            this.items.Clear();
            this.Changed?.Invoke(this, EventArgs.Empty);
        }

        public int IndexOf(object item)
        {
            return this.items.IndexOf(item);
        }

        public IEnumerator GetEnumerator()
        {
            return this.items.GetEnumerator();
        }
    }
}

namespace DevExpress.XtraEditors
{
    /// <summary>A combo box over Properties.Items; its EditValue is the chosen item, or the typed text.</summary>
    public partial class ComboBoxEdit : ComboBox
    {
        public ComboBoxEdit()
        {
            this.Properties = new RepositoryItemComboBox { OwnerEdit = this };
            this.Properties.Items.Changed += (sender, e) =>
            {
                object value = this.EditValue;
                this.Items.Clear();
                foreach (object item in this.Properties.Items)
                {
                    this.Items.Add(item);
                }
                this.EditValue = value;
            };
        }

        public event EventHandler EditValueChanged;

        public RepositoryItemComboBox Properties { get; }
        public DevExpress.Utils.SuperToolTip SuperTip { get; set; }
        public object StyleController { get; set; }

        public object EditValue
        {
            get { return this.SelectedItem ?? (this.DropDownStyle == ComboBoxStyle.DropDownList || this.Text.Length == 0 ? null : this.Text); }
            set
            {
                this.SelectedIndex = value == null ? -1 : this.Items.IndexOf(value);
                if (this.SelectedIndex < 0 && this.DropDownStyle != ComboBoxStyle.DropDownList) this.Text = value == null ? "" : value.ToString();
            }
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            this.EditValueChanged?.Invoke(this, e);
            this.Properties.RaiseEditValueChanged(e);
            this.Properties.RaiseSelectedValueChanged(e);
        }
    }
}
