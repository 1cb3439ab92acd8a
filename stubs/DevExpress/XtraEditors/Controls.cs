// A stand-in for DevExpress's DevExpress.XtraEditors (buttons, labels and editors), written from this project's calls, not DevExpress's code.
using System;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public partial class SimpleButton : Button
    {
        public SuperToolTip SuperTip { get; set; }
        public object StyleController { get; set; }
    }

    public enum LabelAutoSizeMode
    {
        Default,
        None,
        Horizontal,
        Vertical
    }

    public partial class LabelControl : Label
    {
        private LabelAutoSizeMode autoSizeMode;

        public LabelControl()
        {
            this.Appearance = new AppearanceObject(this);
            this.AutoSize = true;
        }

        public AppearanceObject Appearance { get; }
        public bool LineVisible { get; set; }
        public object StyleController { get; set; }

        /// <summary>None keeps the designer's size; Vertical keeps the width and wraps the text.</summary>
        public new LabelAutoSizeMode AutoSizeMode
        {
            get { return this.autoSizeMode; }
            set
            {
                this.autoSizeMode = value;
                this.AutoSize = value == LabelAutoSizeMode.Default || value == LabelAutoSizeMode.Horizontal;
            }
        }
    }

    /// <summary>A check box; with CheckStyle Radio, checking it unchecks its siblings of the same RadioGroupIndex.</summary>
    public partial class CheckEdit : CheckBox
    {
        public CheckEdit()
        {
            this.Properties = new RepositoryItemCheckEdit { OwnerEdit = this };
        }

        public event EventHandler EditValueChanged;

        public RepositoryItemCheckEdit Properties { get; }
        public SuperToolTip SuperTip { get; set; }
        public object StyleController { get; set; }

        public object EditValue
        {
            get { return this.Checked; }
            set { this.Checked = value is bool && (bool)value; }
        }

        protected override void OnCheckedChanged(EventArgs e)
        {
            base.OnCheckedChanged(e);
            if (this.Checked && this.Properties.CheckStyle == CheckStyles.Radio && this.Parent != null)
            {
                foreach (Control c in this.Parent.Controls)
                {
                    CheckEdit other = c as CheckEdit;
                    if (other != null && other != this && other.Properties.CheckStyle == CheckStyles.Radio
                        && other.Properties.RadioGroupIndex == this.Properties.RadioGroupIndex)
                    {
                        other.Checked = false;
                    }
                }
            }
            this.EditValueChanged?.Invoke(this, e);
            this.Properties.RaiseEditValueChanged(e);
        }
    }

    /// <summary>A text box whose EditValue is its text.</summary>
    public partial class TextEdit : TextBox
    {
        private RepositoryItemTextEdit properties;

        public event EventHandler EditValueChanged;

        public RepositoryItemTextEdit Properties
        {
            get
            {
                if (this.properties == null)
                {
                    this.properties = this.CreateProperties();
                    this.properties.OwnerEdit = this;
                }
                return this.properties;
            }
        }

        public SuperToolTip SuperTip { get; set; }
        public object StyleController { get; set; }

        public virtual object EditValue
        {
            get { return this.Text; }
            set { this.Text = value == null ? "" : value.ToString(); }
        }

        protected virtual RepositoryItemTextEdit CreateProperties()
        {
            return new RepositoryItemTextEdit();
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            this.EditValueChanged?.Invoke(this, e);
            this.Properties.RaiseEditValueChanged(e);
        }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>Settings of an editor; BeginInit/EndInit only bracket the designer's writes.</summary>
    public partial class RepositoryItem : System.ComponentModel.Component, System.ComponentModel.ISupportInitialize
    {
        private bool readOnly;

        public event EventHandler EditValueChanged;

        protected internal Control OwnerEdit { get; set; }
        public string Name { get; set; }
        public bool AutoHeight { get; set; }
        public bool UseParentBackground { get; set; }

        /// <summary>Goes onto the editor: a read-only text or spin box, or a disabled control otherwise.</summary>
        public bool ReadOnly
        {
            get { return this.readOnly; }
            set
            {
                this.readOnly = value;
                if (this.OwnerEdit is TextBoxBase) ((TextBoxBase)this.OwnerEdit).ReadOnly = value;
                else if (this.OwnerEdit is UpDownBase) ((UpDownBase)this.OwnerEdit).ReadOnly = value;
                else if (this.OwnerEdit != null) this.OwnerEdit.Enabled = !value;
            }
        }

        public void BeginInit() { }

        public void EndInit() { }

        /// <summary>Raised by the editor after its value changed.</summary>
        protected internal virtual void RaiseEditValueChanged(EventArgs e)
        {
            this.EditValueChanged?.Invoke((object)this.OwnerEdit ?? this, e ?? EventArgs.Empty);
        }
    }

    public partial class RepositoryItemTextEdit : RepositoryItem
    {
        private int maxLength;

        public int MaxLength
        {
            get { return this.maxLength; }
            set
            {
                this.maxLength = value;
                if (this.OwnerEdit is TextBoxBase) ((TextBoxBase)this.OwnerEdit).MaxLength = value > 0 ? value : 32767;
            }
        }
    }

    public partial class RepositoryItemCheckEdit : RepositoryItem
    {
        public CheckStyles CheckStyle { get; set; }
        public int RadioGroupIndex { get; set; }
        public bool AutoWidth { get; set; }
        public HorzAlignment GlyphAlignment { get; set; }

        public string Caption
        {
            get { return this.OwnerEdit?.Text; }
            set { if (this.OwnerEdit != null) this.OwnerEdit.Text = value; }
        }
    }
}
