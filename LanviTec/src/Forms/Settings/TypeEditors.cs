/*
 * A name dialog whose OK handler asks a subclass for the record, writes the trimmed text into it
 * and saves it. The four subclasses differ only in the persistent type they load or create and the
 * cast they apply. Callers set Editing and EditingID before showing the dialog, and GetRecord
 * reads both only when OK is clicked.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using StatChampDataLayer.StatChampDataObjects.CoachChildren;
using StatChampDataLayer.StatChampDataObjects.ContactChildren;
using StatChampDataLayer.StatChampDataObjects.LeagueChildren;
using StatChampDataLayer.StatChampDataObjects.ScheduleTaskChildren;

namespace LanviTec.Forms.Settings
{
    /// <summary>
    /// Names one type record. OK saves the trimmed name into a new record, or with Editing set into
    /// the one EditingID names, in the default session; Cancel saves nothing.
    /// </summary>
    public abstract class TypeNameEditor : XtraForm
    {
        /// <summary>
        /// The form never fills this box from the record, so a caller renaming an existing record
        /// must put the current name here itself.
        /// </summary>
        internal TextEdit nameBox;
        private LabelControl nameLabel;
        private SimpleButton okButton;
        private SimpleButton cancelButton;

        protected TypeNameEditor()
        {
            InitializeComponent();
        }

        public bool Editing { get; set; }
        /// <summary>
        /// Read only when Editing is true; with Editing false a new record is made and this value
        /// is ignored.
        /// </summary>
        public int EditingID { get; set; }

        /// <summary>The record to name: a new one, or the one EditingID names.</summary>
        protected abstract XPObject GetRecord();

        /// <summary>Writes the name into the record.</summary>
        protected abstract void SetName(XPObject record, string name);

        /// <summary>
        /// Any text is accepted, so a box left empty or holding only spaces saves an empty name.
        /// </summary>
        private void okButton_Click(object sender, EventArgs e)
        {
            XPObject record = this.GetRecord();
            this.SetName(record, this.nameBox.Text.Trim());
            record.Save();
            // The OK button has no DialogResult of its own, so OK is set here only after Save
            // returns; an exception from Save leaves it unset.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void InitializeComponent()
        {
            this.nameLabel = new LabelControl();
            this.nameBox = new TextEdit();
            this.okButton = new SimpleButton();
            this.cancelButton = new SimpleButton();
            this.SuspendLayout();
            this.nameLabel.Location = new Point(12, 15);
            this.nameLabel.Text = "Name:";
            this.nameBox.Location = new Point(70, 12);
            this.nameBox.Size = new Size(240, 20);
            this.okButton.Location = new Point(154, 44);
            this.okButton.Size = new Size(75, 23);
            this.okButton.Name = "okButton";
            this.okButton.Text = "OK";
            this.okButton.Click += new EventHandler(this.okButton_Click);
            this.cancelButton.DialogResult = DialogResult.Cancel;
            this.cancelButton.Location = new Point(235, 44);
            this.cancelButton.Size = new Size(75, 23);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Text = "Cancel";
            this.AcceptButton = this.okButton;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new Size(324, 79);
            this.Controls.AddRange(new Control[] { this.nameLabel, this.nameBox, this.okButton, this.cancelButton });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.ResumeLayout(false);
        }
    }

    /// <summary>Adds or renames a LeagueType.</summary>
    public class LeagueTypeEditor : TypeNameEditor
    {
        protected override XPObject GetRecord()
        {
            // Example: Editing false with EditingID 5 gives a new LeagueType, not record 5;
            // Editing true with EditingID 5 loads key 5 from XpoDefault.Session.
            return this.Editing ? XpoDefault.Session.GetObjectByKey<LeagueType>(this.EditingID) : new LeagueType();
        }

        /// <summary>
        /// The cast matches the type GetRecord returns, since OK hands that record straight to this
        /// method.
        /// </summary>
        protected override void SetName(XPObject record, string name)
        {
            ((LeagueType)record).Name = name;
        }
    }

    /// <summary>Adds or renames a ContactType.</summary>
    public class ContactTypeEditor : TypeNameEditor
    {
        protected override XPObject GetRecord()
        {
            return this.Editing ? XpoDefault.Session.GetObjectByKey<ContactType>(this.EditingID) : new ContactType();
        }

        protected override void SetName(XPObject record, string name)
        {
            ((ContactType)record).Name = name;
        }
    }

    /// <summary>Adds or renames a CoachType.</summary>
    public class CoachTypeEditor : TypeNameEditor
    {
        protected override XPObject GetRecord()
        {
            return this.Editing ? XpoDefault.Session.GetObjectByKey<CoachType>(this.EditingID) : new CoachType();
        }

        protected override void SetName(XPObject record, string name)
        {
            ((CoachType)record).Name = name;
        }
    }

    /// <summary>Adds or renames an event type, kept as a SchedulerResource.</summary>
    public class EventTypeEditor : TypeNameEditor
    {
        protected override XPObject GetRecord()
        {
            return this.Editing ? XpoDefault.Session.GetObjectByKey<SchedulerResource>(this.EditingID) : new SchedulerResource();
        }

        protected override void SetName(XPObject record, string name)
        {
            ((SchedulerResource)record).Name = name;
        }
    }
}
