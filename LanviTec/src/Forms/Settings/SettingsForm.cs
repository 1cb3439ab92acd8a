/*
 * Builds the settings dialog from an organization group and a tab control. The organization info
 * is loaded in the constructor and written back through the handlers only when OK is clicked.
 * AddListPage makes one tab per record list and ties the list's loader and its New, Edit and
 * Delete handlers together. Each button action reloads its list afterwards. Cancel skips
 * SaveOrganizationInfo.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;

namespace LanviTec.Forms.Settings
{
    /// <summary>
    /// The settings screen: the organization's name and contact details, saved on OK, and one list
    /// each of seasons, league types, contact types, coach types and event types with New, Edit and
    /// Delete. Those go through SettingsFormEventHandlers at once (their dialogs save), and the list
    /// is read again afterwards.
    /// </summary>
    public class SettingsForm : XtraForm
    {
        private readonly SettingsFormEventHandlers handlers = new SettingsFormEventHandlers();
        internal TextEdit organizationName;
        internal TextEdit organizationAddress;
        internal TextEdit organizationPhone;
        internal TextEdit organizationFax;
        internal TextEdit organizationEmail;
        internal ListBoxControl seasonsList;
        internal ListBoxControl leagueTypesList;
        internal ListBoxControl contactTypesList;
        internal ListBoxControl coachTypesList;
        internal ListBoxControl eventTypesList;
        private XtraTabControl tabs;
        private SimpleButton okButton;
        private SimpleButton cancelButton;

        public SettingsForm()
        {
            InitializeComponent();
            // Runs after InitializeComponent, because the organization boxes must exist before
            // they are filled.
            this.handlers.LoadOrganizationInfo(this);
            this.AddListPage("Seasons", this.seasonsList, this.handlers.LoadSeasons, this.handlers.NewSeasonClicked, this.handlers.EditSeasonClicked, this.handlers.DeleteSeasonClicked);
            this.AddListPage("League Types", this.leagueTypesList, this.handlers.LoadLeagueTypes, this.handlers.NewLeagueTypeClicked, this.handlers.EditLeagueTypeClicked, this.handlers.DeleteLeagueTypeClicked);
            this.AddListPage("Contact Types", this.contactTypesList, this.handlers.LoadContactTypes, this.handlers.NewContactTypeClicked, this.handlers.EditContactTypeClicked, this.handlers.DeleteContactTypeClicked);
            this.AddListPage("Coach Types", this.coachTypesList, this.handlers.LoadCoachTypes, this.handlers.NewCoachTypeClicked, this.handlers.EditCoachTypeClicked, this.handlers.DeleteCoachTypeClicked);
            this.AddListPage("Event Types", this.eventTypesList, this.handlers.LoadEventTypes, this.handlers.NewEventTypeClicked, this.handlers.EditEventTypeClicked, this.handlers.DeleteEventTypeClicked);
        }

        /// <summary>
        /// A tab with the list and its New, Edit and Delete buttons. Edit and Delete pass the
        /// selected record's Oid (the loaders set no ValueMember for most lists) and do nothing
        /// without a selection.
        /// </summary>
        private void AddListPage(string title, ListBoxControl list, Action<ListBoxControl> load, Action add, Action<int> edit, Action<int> delete)
        {
            // Sets DisplayMember after each load so the items show their Name whatever the loader
            // set.
            Action reload = () =>
            {
                load(list);
                list.DisplayMember = "Name";
            };
            XtraTabPage page = new XtraTabPage { Text = title };
            FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Right, Width = 90, FlowDirection = FlowDirection.TopDown };
            foreach (string caption in new[] { "New", "Edit", "Delete" })
            {
                // The button name joins the caption and the title without spaces; for example
                // "Delete" on "League Types" gives "deleteLeagueTypesButton".
                SimpleButton button = new SimpleButton { Text = caption, Name = caption.ToLower() + title.Replace(" ", "") + "Button", Size = new Size(80, 23) };
                button.Click += (sender, e) =>
                {
                    // An item that is not an XPObject counts as no selection. Each closure sees
                    // its own caption because a foreach variable is new on every iteration.
                    XPObject selected = list.SelectedItem as XPObject;
                    if (caption == "New") add();
                    else if (selected == null) return;
                    else if (caption == "Edit") edit(selected.Oid);
                    else delete(selected.Oid);
                    // Reached after New and after Edit or Delete with a selection; the early
                    // return skips the reload.
                    reload();
                };
                buttons.Controls.Add(button);
            }
            list.Dock = DockStyle.Fill;
            page.Controls.Add(list);
            page.Controls.Add(buttons);
            this.tabs.TabPages.Add(page);
            // Fills the list when the tab is first built.
            reload();
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            // Only the organization fields are saved here.
            this.handlers.SaveOrganizationInfo(this);
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// The five organization rows are placed 26 pixels apart, so row i's label sits at y = 27 +
        /// 26i; for example the Email row (i = 4) has its label at 131 and its box at 128.
        /// </summary>
        private void InitializeComponent()
        {
            GroupControl organizationGroup = new GroupControl { Text = "Organization", Location = new Point(12, 12), Size = new Size(456, 160) };
            this.organizationName = new TextEdit();
            this.organizationAddress = new TextEdit();
            this.organizationPhone = new TextEdit();
            this.organizationFax = new TextEdit();
            this.organizationEmail = new TextEdit();
            this.seasonsList = new ListBoxControl();
            this.leagueTypesList = new ListBoxControl();
            this.contactTypesList = new ListBoxControl();
            this.coachTypesList = new ListBoxControl();
            this.eventTypesList = new ListBoxControl();
            this.tabs = new XtraTabControl();
            this.okButton = new SimpleButton();
            this.cancelButton = new SimpleButton();
            this.SuspendLayout();
            string[] captions = { "Name:", "Address:", "Phone:", "Fax:", "Email:" };
            TextEdit[] boxes = { this.organizationName, this.organizationAddress, this.organizationPhone, this.organizationFax, this.organizationEmail };
            for (int i = 0; i < boxes.Length; i++)
            {
                organizationGroup.Controls.Add(new LabelControl { Text = captions[i], Location = new Point(10, 27 + i * 26), AutoSize = true });
                boxes[i].Location = new Point(80, 24 + i * 26);
                boxes[i].Size = new Size(360, 20);
                organizationGroup.Controls.Add(boxes[i]);
            }
            this.tabs.Location = new Point(12, 180);
            this.tabs.Size = new Size(456, 220);
            this.okButton.Location = new Point(312, 410);
            this.okButton.Size = new Size(75, 23);
            this.okButton.Name = "okButton";
            this.okButton.Text = "OK";
            this.okButton.Click += new EventHandler(this.okButton_Click);
            this.cancelButton.DialogResult = DialogResult.Cancel;
            this.cancelButton.Location = new Point(393, 410);
            this.cancelButton.Size = new Size(75, 23);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Text = "Cancel";
            this.CancelButton = this.cancelButton;
            this.ClientSize = new Size(480, 445);
            this.Controls.AddRange(new Control[] { organizationGroup, this.tabs, this.okButton, this.cancelButton });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Settings";
            this.ResumeLayout(false);
        }
    }
}
