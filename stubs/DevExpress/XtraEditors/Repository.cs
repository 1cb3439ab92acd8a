// A stand-in for DevExpress's DevExpress.XtraEditors.Repository and .Controls (editor settings, buttons, items), written from this project's calls, not DevExpress's code.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>Settings of an editor with buttons; DisableTextEditor makes a combo a pick list, a text box read-only.</summary>
    public partial class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        private TextEditStyles textEditStyle;

        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();

        public TextEditStyles TextEditStyle
        {
            get { return this.textEditStyle; }
            set
            {
                this.textEditStyle = value;
                if (this.OwnerEdit is ComboBox) ((ComboBox)this.OwnerEdit).DropDownStyle = value == TextEditStyles.Standard ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList;
                else if (this.OwnerEdit is TextBoxBase) ((TextBoxBase)this.OwnerEdit).ReadOnly = value != TextEditStyles.Standard;
            }
        }
    }

    public partial class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
        /// <summary>
        /// Stored only; the MemoEdit is never given it, while DevExpress applies it to the editor.
        /// </summary>
        public bool HideSelection { get; set; }
    }

    /// <summary>Spin settings; the value stays between MinValue and MaxValue when MaxValue is the greater (a MaxValue
    /// alone bounds it by 0 below), and is open otherwise (both 0).</summary>
    public partial class RepositoryItemSpinEdit : RepositoryItemButtonEdit
    {
        private decimal maxValue;
        private decimal minValue;

        public decimal MaxValue
        {
            get { return this.maxValue; }
            set { this.maxValue = value; this.Bound(); }
        }

        public decimal MinValue
        {
            get { return this.minValue; }
            set { this.minValue = value; this.Bound(); }
        }

        private void Bound()
        {
            NumericUpDown box = this.OwnerEdit as NumericUpDown;
            if (box == null) return;
            bool bounded = this.maxValue > this.minValue;
            // An open range here is ±1,000,000,000 (NumberEdit.Unbounded), whereas DevExpress
            // leaves the value unlimited.
            box.Minimum = bounded ? this.minValue : -NumberEdit.Unbounded;
            box.Maximum = bounded ? this.maxValue : NumberEdit.Unbounded;
        }
    }

    public partial class RepositoryItemCalcEdit : RepositoryItemButtonEdit
    {
        /// <summary>
        /// Neither format reaches the CalcEdit, which always shows two decimals; DevExpress formats
        /// the value with them.
        /// </summary>
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo EditFormat { get; } = new FormatInfo();
    }

    public partial class RepositoryItemDateEdit : RepositoryItemButtonEdit
    {
        /// <summary>
        /// These formats, Mask and VistaTimeProperties are stored only, unlike in DevExpress, where
        /// they shape the DateEdit.
        /// </summary>
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo EditFormat { get; } = new FormatInfo();
        public MaskProperties Mask { get; } = new MaskProperties();
        public RepositoryItemTimeEdit VistaTimeProperties { get; } = new RepositoryItemTimeEdit();
    }

    public partial class RepositoryItemTimeEdit : RepositoryItemButtonEdit
    {
    }

    /// <summary>Where a look-up edit takes its rows; each change rebinds the editor.</summary>
    public partial class RepositoryItemLookUpEdit : RepositoryItemButtonEdit
    {
        private object dataSource;
        private string displayMember = "";
        private string valueMember = "";

        public LookUpColumnInfoCollection Columns { get; } = new LookUpColumnInfoCollection();
        /// <summary>
        /// Columns and NullText are stored only: the list shows DisplayMember alone and a null
        /// choice shows blank, where DevExpress shows columns and NullText.
        /// </summary>
        public string NullText { get; set; } = "";

        public object DataSource
        {
            get { return this.dataSource; }
            set { this.dataSource = value; (this.OwnerEdit as LookUpEdit)?.Bind(); }
        }

        public string DisplayMember
        {
            get { return this.displayMember; }
            set { this.displayMember = value ?? ""; (this.OwnerEdit as LookUpEdit)?.Bind(); }
        }

        public string ValueMember
        {
            get { return this.valueMember; }
            set { this.valueMember = value ?? ""; (this.OwnerEdit as LookUpEdit)?.Bind(); }
        }
    }

    public partial class RepositoryItemHyperLinkEdit : RepositoryItemTextEdit
    {
        public event OpenLinkEventHandler OpenLink;

        public bool SingleClick { get; set; }

        protected internal void RaiseOpenLink(OpenLinkEventArgs e)
        {
            this.OpenLink?.Invoke((object)this.OwnerEdit ?? this, e);
        }
    }

    public partial class RepositoryItemPictureEdit : RepositoryItem
    {
    }

    /// <summary>The choices of a radio group, laid out in Columns columns (0: one column).</summary>
    public partial class RepositoryItemRadioGroup : RepositoryItem
    {
        private int columns;

        public RadioGroupItemCollection Items { get; } = new RadioGroupItemCollection();

        public int Columns
        {
            get { return this.columns; }
            set { this.columns = value; (this.OwnerEdit as RadioGroup)?.ShowItems(); }
        }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines
    {
        Ellipsis,
        Combo,
        Glyph
    }

    public enum CheckStyles
    {
        Standard,
        Radio
    }

    public enum BorderStyles
    {
        Default,
        NoBorder
    }

    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);

    public partial class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton button)
        {
            this.Button = button;
        }

        public EditorButton Button { get; }
    }

    public delegate void OpenLinkEventHandler(object sender, OpenLinkEventArgs e);

    public partial class OpenLinkEventArgs : EventArgs
    {
        public OpenLinkEventArgs(object editValue)
        {
            this.EditValue = editValue;
        }

        public object EditValue { get; set; }
        /// <summary>
        /// Nothing here reads Handled or opens the link; in DevExpress an unhandled OpenLink opens
        /// the EditValue.
        /// </summary>
        public bool Handled { get; set; }
    }

    public delegate void ItemCheckEventHandler(object sender, ItemCheckEventArgs e);

    public partial class ItemCheckEventArgs : EventArgs
    {
        public ItemCheckEventArgs(int index, CheckState state)
        {
            this.Index = index;
            this.State = state;
        }

        public int Index { get; }
        public CheckState State { get; }
    }

    /// <summary>A button of a button edit; a new caption shows at once.</summary>
    public partial class EditorButton
    {
        private string caption = "";

        public EditorButton() : this(ButtonPredefines.Ellipsis) { }

        public EditorButton(ButtonPredefines kind)
        {
            this.Kind = kind;
        }

        internal event EventHandler Changed;

        public ButtonPredefines Kind { get; set; }
        public bool IsLeft { get; set; }
        public object Tag { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public int Index { get; internal set; }

        public string Caption
        {
            get { return this.caption; }
            // Only a new caption raises Changed; a new Kind or IsLeft redraws nothing, unlike in
            // DevExpress.
            set { this.caption = value ?? ""; this.Changed?.Invoke(this, EventArgs.Empty); }
        }
    }

    public partial class EditorButtonCollection : IEnumerable
    {
        private readonly List<EditorButton> buttons = new List<EditorButton>();

        public event EventHandler Changed;

        public int Count
        {
            get { return this.buttons.Count; }
        }

        public EditorButton this[int index]
        {
            get { return this.buttons[index]; }
        }

        public void AddRange(EditorButton[] buttons)
        {
            foreach (EditorButton button in buttons)
            {
                button.Index = this.buttons.Count;
                button.Changed += (sender, e) => this.Changed?.Invoke(this, e);
                this.buttons.Add(button);
            }
            this.Changed?.Invoke(this, EventArgs.Empty);
        }

        public void Clear()
        {
            this.buttons.Clear();
            this.Changed?.Invoke(this, EventArgs.Empty);
        }

        public IEnumerator GetEnumerator()
        {
            return this.buttons.GetEnumerator();
        }
    }

    public partial class LookUpColumnInfo
    {
        public LookUpColumnInfo(string fieldName, string caption, int width, FormatType formatType, string formatString, bool visible, HorzAlignment alignment, ColumnSortOrder sortOrder)
        {
            // width, formatType, formatString, alignment and sortOrder are dropped here;
            // DevExpress keeps each.
            this.FieldName = fieldName;
            this.Caption = caption;
            this.Visible = visible;
        }

        public string FieldName { get; set; }
        public string Caption { get; set; }
        public bool Visible { get; set; }
    }

    public partial class LookUpColumnInfoCollection : List<LookUpColumnInfo>
    {
    }

    public partial class RadioGroupItem
    {
        public RadioGroupItem(object value, string description)
        {
            this.Value = value;
            this.Description = description;
        }

        public object Value { get; set; }
        public string Description { get; set; }
    }

    public partial class RadioGroupItemCollection : List<RadioGroupItem>
    {
        public event EventHandler Changed;

        /// <summary>
        /// Only AddRange raises Changed; items added or removed through other List methods leave
        /// the radio group as it was, unlike in DevExpress.
        /// </summary>
        public new void AddRange(IEnumerable<RadioGroupItem> items)
        {
            base.AddRange(items);
            this.Changed?.Invoke(this, EventArgs.Empty);
        }
    }

    public partial class MaskProperties
    {
        public string EditMask { get; set; } = "";
    }
}
