// A stand-in for DevExpress's DevExpress.XtraEditors (value editors), written from this project's calls, not DevExpress's code.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// A text box with Properties.Buttons shown as small buttons at its edges; a click raises ButtonClick.
    /// Unless a painter draws it, its text shows in a box of its own between the left and the right buttons.
    /// </summary>
    public partial class ButtonEdit : TextEdit
    {
        public event ButtonPressedEventHandler ButtonClick;

        public new RepositoryItemButtonEdit Properties
        {
            get { return (RepositoryItemButtonEdit)base.Properties; }
        }

        protected override RepositoryItemTextEdit CreateProperties()
        {
            Registrator.EditorClassInfo info = Registrator.EditorRegistrationInfo.Default.Editors[this.EditorTypeName];
            RepositoryItemButtonEdit properties = (info == null ? null : info.CreateRepositoryItem() as RepositoryItemButtonEdit) ?? new RepositoryItemButtonEdit();
            properties.Buttons.Changed += (sender, e) => this.ShowButtons();
            return properties;
        }

        private readonly List<Control> buttonViews = new List<Control>();
        private TextBox textView;

        private void ShowButtons()
        {
            foreach (Control view in this.buttonViews)
            {
                this.Controls.Remove(view);
            }
            this.buttonViews.Clear();
            foreach (EditorButton button in this.Properties.Buttons)
            {
                EditorButton pressed = button;
                Control view = new ButtonView { Text = button.Caption, Dock = button.IsLeft ? DockStyle.Left : DockStyle.Right };
                view.Width = Math.Max(20, TextRenderer.MeasureText(button.Caption, this.Font).Width + 10);
                view.Click += (sender, e) => this.ButtonClick?.Invoke(this, new ButtonPressedEventArgs(pressed));
                this.buttonViews.Add(view);
                this.Controls.Add(view);
            }
            if (this.textView == null && this.PaintedBy == null)
            {
                this.textView = new TextBox { BorderStyle = BorderStyle.None, Text = this.Text, ReadOnly = this.ReadOnly };
                this.textView.TextChanged += (sender, e) => this.Text = this.textView.Text;
                this.TextChanged += (sender, e) => this.textView.Text = this.Text;
                this.ReadOnlyChanged += (sender, e) => this.textView.ReadOnly = this.ReadOnly;
                this.Controls.Add(this.textView);
            }
            this.textView?.SendToBack();
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            if (this.textView == null) return;
            int left = 0, right = this.ClientSize.Width;
            foreach (Control view in this.buttonViews)
            {
                if (view.Dock == DockStyle.Left) left = Math.Max(left, view.Right);
                else right = Math.Min(right, view.Left);
            }
            this.textView.SetBounds(left, 0, right - left, this.ClientSize.Height);
        }

        /// <summary>A button drawn by hand: a Button inside a text box shows no caption under Mono.</summary>
        private class ButtonView : Control
        {
            public ButtonView()
            {
                this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.ResizeRedraw, true);
                this.SetStyle(ControlStyles.Selectable, false);
                this.Cursor = Cursors.Default;
            }

            protected override void OnPaint(PaintEventArgs e)
            {
                ControlPaint.DrawButton(e.Graphics, this.ClientRectangle, ButtonState.Normal);
                TextRenderer.DrawText(e.Graphics, this.Text, this.Font, this.ClientRectangle, SystemColors.ControlText, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            }
        }
    }

    public partial class MemoEdit : TextEdit
    {
        public MemoEdit()
        {
            this.Multiline = true;
            this.ScrollBars = ScrollBars.Vertical;
            this.AcceptsReturn = true;
        }

        public new RepositoryItemMemoEdit Properties
        {
            get { return (RepositoryItemMemoEdit)base.Properties; }
        }

        protected override RepositoryItemTextEdit CreateProperties()
        {
            return new RepositoryItemMemoEdit();
        }
    }

    /// <summary>
    /// What the number boxes share: EditValue is the decimal Value (null reads as 0), and a change
    /// raises EditValueChanged on the box and on its Properties.
    /// </summary>
    public abstract partial class NumberEdit : NumericUpDown
    {
        internal const decimal Unbounded = 1000000000m;
        private bool announcing;

        protected NumberEdit()
        {
            this.Maximum = Unbounded;
            this.Minimum = -Unbounded;
        }

        public event EventHandler EditValueChanged;

        public SuperToolTip SuperTip { get; set; }
        public object StyleController { get; set; }

        public object EditValue
        {
            get
            {
                // A number typed but not yet taken in (Mono takes it only on Enter) is the value read;
                // while a new value is announced, the text still shows the old one.
                if (!this.announcing) this.ValidateEditText();
                return this.Value;
            }
            set { this.Value = this.ToValue(value == null ? 0m : Convert.ToDecimal(value)); }
        }

        protected abstract RepositoryItem EditProperties { get; }

        /// <summary>The value that EditValue sets for number.</summary>
        protected virtual decimal ToValue(decimal number)
        {
            return number;
        }

        protected override void OnLostFocus(EventArgs e)
        {
            // Mono takes a typed number only on Enter; leaving the box takes it too.
            this.ValidateEditText();
            base.OnLostFocus(e);
        }

        protected override void OnValueChanged(EventArgs e)
        {
            this.announcing = true;
            base.OnValueChanged(e);
            this.EditValueChanged?.Invoke(this, e);
            this.EditProperties.RaiseEditValueChanged(e);
            this.announcing = false;
        }
    }

    /// <summary>A number box; a value set through EditValue is kept within Minimum and Maximum.</summary>
    public partial class SpinEdit : NumberEdit
    {
        public SpinEdit()
        {
            this.Properties = new RepositoryItemSpinEdit { OwnerEdit = this };
        }

        public RepositoryItemSpinEdit Properties { get; }

        protected override RepositoryItem EditProperties
        {
            get { return this.Properties; }
        }

        protected override decimal ToValue(decimal number)
        {
            return Math.Min(this.Maximum, Math.Max(this.Minimum, number));
        }
    }

    /// <summary>A money/number box with two decimals.</summary>
    public partial class CalcEdit : NumberEdit
    {
        public CalcEdit()
        {
            this.DecimalPlaces = 2;
            this.Properties = new RepositoryItemCalcEdit { OwnerEdit = this };
        }

        public RepositoryItemCalcEdit Properties { get; }

        protected override RepositoryItem EditProperties
        {
            get { return this.Properties; }
        }
    }

    /// <summary>
    /// What the date and time pickers share: EditValue is the date (a value that is no DateTime is
    /// ignored, one outside MinDate and MaxDate is brought within), and a change raises
    /// EditValueChanged on the picker and on its Properties.
    /// </summary>
    public abstract partial class DateTimeEdit : DateTimePicker
    {
        public event EventHandler EditValueChanged;

        public SuperToolTip SuperTip { get; set; }
        public object StyleController { get; set; }

        public object EditValue
        {
            get { return this.Value; }
            set { if (value is DateTime) this.SetDate((DateTime)value); }
        }

        protected abstract RepositoryItem EditProperties { get; }

        protected void SetDate(DateTime value)
        {
            this.Value = value < this.MinDate ? this.MinDate : value > this.MaxDate ? this.MaxDate : value;
        }

        protected override void OnValueChanged(EventArgs e)
        {
            base.OnValueChanged(e);
            this.EditValueChanged?.Invoke(this, e);
            this.EditProperties.RaiseEditValueChanged(e);
        }
    }

    /// <summary>A date picker; EditValue and DateTime are its date.</summary>
    public partial class DateEdit : DateTimeEdit
    {
        public DateEdit()
        {
            this.Format = DateTimePickerFormat.Short;
            this.Properties = new RepositoryItemDateEdit { OwnerEdit = this };
        }

        public RepositoryItemDateEdit Properties { get; }

        protected override RepositoryItem EditProperties
        {
            get { return this.Properties; }
        }

        public DateTime DateTime
        {
            get { return this.Value; }
            set { this.SetDate(value); }
        }
    }

    /// <summary>A time picker; EditValue and Time are its date and time.</summary>
    public partial class TimeEdit : DateTimeEdit
    {
        public TimeEdit()
        {
            this.Format = DateTimePickerFormat.Time;
            this.ShowUpDown = true;
            this.Properties = new RepositoryItemTimeEdit { OwnerEdit = this };
        }

        public RepositoryItemTimeEdit Properties { get; }

        protected override RepositoryItem EditProperties
        {
            get { return this.Properties; }
        }

        public DateTime Time
        {
            get { return this.Value; }
            set { this.SetDate(value); }
        }
    }

    /// <summary>
    /// A pick list over Properties.DataSource showing DisplayMember; EditValue is the chosen row's
    /// ValueMember (the row itself without one), null when nothing is chosen.
    /// </summary>
    public partial class LookUpEdit : ComboBox
    {
        private object editValue;
        private bool binding;

        public LookUpEdit()
        {
            this.DropDownStyle = ComboBoxStyle.DropDownList;
            this.Properties = new RepositoryItemLookUpEdit { OwnerEdit = this };
        }

        public event EventHandler EditValueChanged;

        public RepositoryItemLookUpEdit Properties { get; }
        public SuperToolTip SuperTip { get; set; }
        public object StyleController { get; set; }

        public object EditValue
        {
            get { return this.editValue; }
            set
            {
                this.binding = true;
                if (value == null) this.SelectedIndex = -1;
                else if (this.ValueMember.Length > 0) this.SelectedValue = value;
                else this.SelectedItem = value;
                this.binding = false;
                if (object.Equals(this.editValue, value)) return;
                this.editValue = value;
                this.RaiseEditValueChanged(EventArgs.Empty);
            }
        }

        internal void Bind()
        {
            this.binding = true;
            this.DataSource = null;
            this.DisplayMember = this.Properties.DisplayMember;
            this.ValueMember = this.Properties.ValueMember;
            this.DataSource = this.Properties.DataSource;
            this.binding = false;
            this.EditValue = this.editValue;
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (this.binding || this.SelectedIndex < 0) return;
            this.editValue = this.ValueMember.Length > 0 ? this.SelectedValue : this.SelectedItem;
            this.RaiseEditValueChanged(e);
        }

        private void RaiseEditValueChanged(EventArgs e)
        {
            this.EditValueChanged?.Invoke(this, e);
            this.Properties.RaiseEditValueChanged(e);
        }
    }

    /// <summary>A link whose click raises OpenLink with its text as EditValue.</summary>
    public partial class HyperLinkEdit : LinkLabel
    {
        public HyperLinkEdit()
        {
            this.Properties = new RepositoryItemHyperLinkEdit { OwnerEdit = this };
        }

        public event OpenLinkEventHandler OpenLink;

        public RepositoryItemHyperLinkEdit Properties { get; }
        public object StyleController { get; set; }

        public object EditValue
        {
            get { return this.Text; }
            set { this.Text = value == null ? "" : value.ToString(); }
        }

        protected override void OnLinkClicked(LinkLabelLinkClickedEventArgs e)
        {
            base.OnLinkClicked(e);
            OpenLinkEventArgs args = new OpenLinkEventArgs(this.EditValue);
            this.OpenLink?.Invoke(this, args);
            this.Properties.RaiseOpenLink(args);
        }
    }

    /// <summary>A picture box; EditValue is its image.</summary>
    public partial class PictureEdit : PictureBox
    {
        public PictureEdit()
        {
            this.SizeMode = PictureBoxSizeMode.Zoom;
            this.Properties = new RepositoryItemPictureEdit { OwnerEdit = this };
        }

        public RepositoryItemPictureEdit Properties { get; }

        public object EditValue
        {
            get { return this.Image; }
            set { this.Image = value as Image; }
        }
    }

    /// <summary>A toggle button; checking one of a GroupIndex (0 or more) unchecks the others of that group.</summary>
    public partial class CheckButton : CheckBox
    {
        public CheckButton()
        {
            this.Appearance = System.Windows.Forms.Appearance.Button;
            this.TextAlign = ContentAlignment.MiddleCenter;
        }

        public int GroupIndex { get; set; } = -1;
        public SuperToolTip SuperTip { get; set; }
        public object StyleController { get; set; }

        protected override void OnCheckedChanged(EventArgs e)
        {
            if (this.Checked && this.GroupIndex >= 0 && this.Parent != null)
            {
                foreach (Control c in this.Parent.Controls)
                {
                    CheckButton other = c as CheckButton;
                    if (other != null && other != this && other.GroupIndex == this.GroupIndex) other.Checked = false;
                }
            }
            base.OnCheckedChanged(e);
        }
    }

    /// <summary>A button that opens its DropDownControl (a popup menu) below itself.</summary>
    public partial class DropDownButton : Button
    {
        public object DropDownControl { get; set; }
        public object MenuManager { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public object StyleController { get; set; }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            MethodInfo show = this.DropDownControl?.GetType().GetMethod("ShowPopup", new[] { typeof(Point) });
            show?.Invoke(this.DropDownControl, new object[] { this.PointToScreen(new Point(0, this.Height)) });
        }
    }
}
