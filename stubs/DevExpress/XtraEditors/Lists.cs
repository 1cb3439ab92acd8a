// A stand-in for DevExpress's DevExpress.XtraEditors (list boxes and radio group), written from this project's calls, not DevExpress's code.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using System.ComponentModel;

namespace DevExpress.XtraEditors
{
    /// <summary>A list box bound through DataSource, DisplayMember and ValueMember.</summary>
    public partial class ListBoxControl : ListBox
    {
        public SuperToolTip SuperTip { get; set; }
        public object StyleController { get; set; }

        public int ItemCount
        {
            get { return this.Items.Count; }
        }

        /// <summary>The ValueMember of the item at index (the item itself without one).</summary>
        public object GetItemValue(int index)
        {
            return this.FilterItemOnProperty(this.Items[index], this.ValueMember);
        }
    }

    /// <summary>A checked list box bound through DataSource; ItemCheck tells the new state.</summary>
    public partial class CheckedListBoxControl : CheckedListBox
    {
        public new event DevExpress.XtraEditors.Controls.ItemCheckEventHandler ItemCheck;

        public SuperToolTip SuperTip { get; set; }
        public object StyleController { get; set; }

        public int ItemCount
        {
            get { return this.Items.Count; }
        }

        /// <summary>Selects or deselects an item; an index outside the list selects nothing.</summary>
        public new void SetSelected(int index, bool value)
        {
            if (index >= 0 && index < this.Items.Count) base.SetSelected(index, value);
        }

        public object GetItemValue(int index)
        {
            return this.FilterItemOnProperty(this.Items[index], this.ValueMember);
        }

        protected override void OnItemCheck(System.Windows.Forms.ItemCheckEventArgs ice)
        {
            base.OnItemCheck(ice);
            // ItemCheck here is raised before the check state changes, as the WinForms event is,
            // so GetItemChecked still reads the old state; DevExpress raises ItemCheck after the
            // change and has ItemChecking for before.
            this.ItemCheck?.Invoke(this, new DevExpress.XtraEditors.Controls.ItemCheckEventArgs(ice.Index, ice.NewValue));
        }
    }

    /// <summary>A panel of radio buttons, one per Properties.Items entry; EditValue is the chosen item's Value.</summary>
    public partial class RadioGroup : Panel
    {
        private int selectedIndex = -1;

        public RadioGroup()
        {
            this.Properties = new RepositoryItemRadioGroup { OwnerEdit = this };
            this.Properties.Items.Changed += (sender, e) => this.ShowItems();
        }

        public event EventHandler SelectedIndexChanged;
        public event EventHandler EditValueChanged;

        public RepositoryItemRadioGroup Properties { get; }
        public SuperToolTip SuperTip { get; set; }
        public object StyleController { get; set; }

        public int SelectedIndex
        {
            get { return this.selectedIndex; }
            set
            {
                if (value == this.selectedIndex) return;
                this.selectedIndex = value;
                for (int i = 0; i < this.Controls.Count; i++)
                {
                    ((RadioButton)this.Controls[i]).Checked = i == value;
                }
                this.SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
                this.EditValueChanged?.Invoke(this, EventArgs.Empty);
                this.Properties.RaiseEditValueChanged(EventArgs.Empty);
            }
        }

        public object EditValue
        {
            get { return this.selectedIndex < 0 ? null : this.Properties.Items[this.selectedIndex].Value; }
            // A value matching no item sets SelectedIndex to -1, and EditValue then reads null;
            // DevExpress keeps such a value as EditValue.
            set { this.SelectedIndex = this.Properties.Items.FindIndex(item => object.Equals(item.Value, value)); }
        }

        internal void ShowItems()
        {
            this.Controls.Clear();
            int columns = Math.Max(1, this.Properties.Columns);
            int rows = (this.Properties.Items.Count + columns - 1) / columns;
            int width = this.ClientSize.Width / columns;
            int height = Math.Max(20, this.ClientSize.Height / Math.Max(1, rows));
            for (int i = 0; i < this.Properties.Items.Count; i++)
            {
                int index = i;
                RadioButton button = new RadioButton
                {
                    Text = this.Properties.Items[i].Description,
                    Checked = i == this.selectedIndex,
                    Bounds = new Rectangle(i % columns * width, i / columns * height, width, height)
                };
                button.CheckedChanged += (sender, e) => { if (button.Checked) this.SelectedIndex = index; };
                this.Controls.Add(button);
            }
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            this.ShowItems();
        }
    }
}

namespace DevExpress.XtraEditors
{
    public partial class CheckedListBoxControl : ISupportInitialize
    {
        /// <summary>
        /// Does nothing here; in DevExpress, BeginInit defers updates until EndInit.
        /// </summary>
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
