/*
 * These tests drive the settings screen and the season and league-type editors it opens through
 * FormDriver.Answering, with the callback answering windows while a dialog is shown. Every opened
 * window is also recorded in seen, by type name for XtraForms and as "question" otherwise. Answers
 * either fill fields and click buttons, or set DialogResult on a question window. Each test gets
 * its own TempDatabase, disposed afterwards. Results are checked through the lists on screen, the
 * CommonData cache and a fresh session on the database.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using LanviTec.Forms.Seasons;
using LanviTec.Forms.Settings;
using StatChampDataLayer.DataCache;
using StatChampDataLayer.Setup;
using StatChampDataLayer.StatChampDataObjects;
using StatChampDataLayer.StatChampDataObjects.LeagueChildren;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The settings screen driven as a user would: a timer answers each window as it opens (the
    /// settings form, the editors it opens, the delete question) while the dialog runs.
    /// </summary>
    [Collection("XpoDefault")]
    public class SettingsTests : IDisposable
    {
        /// <summary>
        /// The database is created per test rather than shared through a class fixture, so each
        /// test works on a database of its own.
        /// </summary>
        private readonly TempDatabase database = new TempDatabase();
        private readonly List<string> seen = new List<string>();

        public void Dispose()
        {
            this.database.Dispose();
        }

        /// <summary>Shows form modally while a timer hands every window it opens to answer.</summary>
        private void Answering(Form form, Action<Form> answer)
        {
            // Windows that are not XtraForms are all recorded under the one name "question", so
            // the expected sequences don't depend on their type.
            FormDriver.Answering(open => this.seen.Add(open is XtraForm ? open.GetType().Name : "question"), answer, () => form.ShowDialog());
        }

        /// <summary>Brings the button's tab to the front (a hidden button takes no click) and clicks it.</summary>
        private static void Click(Form form, string name)
        {
            // Find searches child controls recursively, and Single throws unless exactly one
            // control has the name.
            Button button = (Button)form.Controls.Find(name, true).Single();
            // A tab is detected only when the button's parent's parent is the TabPage. Otherwise
            // page is null and the selected tab is left as it is.
            TabPage page = button.Parent.Parent as TabPage;
            if (page != null) ((TabControl)page.Parent).SelectedTab = page;
            button.PerformClick();
        }

        private static void Select(ListBoxControl list, string name)
        {
            // FindStringExact returns -1 for a name that isn't in the list, and that index is set
            // as it is.
            list.SelectedIndex = list.FindStringExact(name);
        }

        private static string[] Names(ListBoxControl list)
        {
            // Item texts are read by index through GetItemText, so the asserts compare display
            // text rather than the item objects.
            return Enumerable.Range(0, list.ItemCount).Select(i => list.GetItemText(list.Items[i])).ToArray();
        }

        [Fact]
        public void OrganizationInfoTypedAndOkIsShownAgainAfterARestart()
        {
            this.Answering(new SettingsForm(), form =>
            {
                SettingsForm settings = (SettingsForm)form;
                // The trailing space is expected to be trimmed before saving, as the assert after
                // reopening shows.
                settings.organizationName.Text = "Valley Youth League ";
                settings.organizationEmail.Text = "info@valley.org";
                Click(settings, "okButton");
            });

            // Clearing the data layer and opening the file again makes the new form read what was
            // saved, not what the earlier form held in memory.
            XpoDefault.DataLayer = null;
            Provider.SetSQLiteProgramDataLayer(this.database.Path, null);
            SettingsForm again = new SettingsForm();
            Assert.Equal("Valley Youth League", again.organizationName.Text);
            Assert.Equal("info@valley.org", again.organizationEmail.Text);
        }

        [Fact]
        public void TwoSeasonsAddedOneRenamedOneDeletedShowInTheListAndTheCache()
        {
            // These names are handed to the three SeasonEditor openings in order: two new seasons,
            // then the rename of Fall.
            Queue<string> names = new Queue<string>(new[] { "Spring", "Fall", "Fall Tournament" });
            this.Answering(new SettingsForm(), form =>
            {
                // One callback answers both the settings form and each SeasonEditor it opens. The
                // editor branch returns as soon as it clicks OK.
                SeasonEditor editor = form as SeasonEditor;
                if (editor != null)
                {
                    editor.nameBox.Text = names.Dequeue();
                    editor.commentsBox.Text = "Opening day in April";
                    Click(editor, "okButton");
                    return;
                }
                SettingsForm settings = (SettingsForm)form;
                Click(settings, "newSeasonsButton");
                Click(settings, "newSeasonsButton");
                Assert.Equal(new[] { "Spring", "Fall" }, Names(settings.seasonsList));
                // Fall is renamed to Fall Tournament, and Spring is then deleted. The delete is
                // expected to ask no question, since seen lists only the settings form and
                // editors.
                Select(settings.seasonsList, "Fall");
                Click(settings, "editSeasonsButton");
                Select(settings.seasonsList, "Spring");
                Click(settings, "deleteSeasonsButton");
                Assert.Equal(new[] { "Fall Tournament" }, Names(settings.seasonsList));
                Click(settings, "okButton");
            });

            Assert.Equal(new[] { "SettingsForm", "SeasonEditor", "SeasonEditor", "SeasonEditor" }, this.seen);
            // The cache must hold exactly one season, and a fresh session reads the rename back
            // from the database itself.
            Season season = CommonData.Seasons.Cast<Season>().Single();
            Assert.Equal("Fall Tournament", season.Name);
            Assert.Equal("Opening day in April", season.Comments);
            Assert.Equal("Fall Tournament", this.database.NewSession().GetObjectByKey<Season>(season.Oid).Name);
        }

        [Fact]
        public void NewSeasonAsTheMainWindowOpensItKeepsTheGivenStartDate()
        {
            SeasonEditor editor = new SeasonEditor();
            // The start date is set before the editor is shown, and the assert expects the saved
            // season to keep it.
            editor.startDateBox.EditValue = new DateTime(2027, 4, 3);
            this.Answering(editor, form =>
            {
                editor.nameBox.Text = "2027";
                Click(editor, "okButton");
            });

            Season season = CommonData.Seasons.Cast<Season>().Single();
            Assert.Equal("2027", season.Name);
            Assert.Equal(new DateTime(2027, 4, 3), season.StartDate.Date);
        }

        [Fact]
        public void LeagueTypeAddedRenamedAndDeletedWhereNoAtTheQuestionKeepsIt()
        {
            Queue<string> names = new Queue<string>(new[] { "Recreational", "Travel" });
            // These answer the two delete questions in order: No keeps Travel the first time, and
            // Yes deletes it the second time.
            Queue<DialogResult> answers = new Queue<DialogResult>(new[] { DialogResult.No, DialogResult.Yes });
            List<string[]> shown = new List<string[]>();
            this.Answering(new SettingsForm(), form =>
            {
                if (form is LeagueTypeEditor)
                {
                    ((LeagueTypeEditor)form).nameBox.Text = names.Dequeue();
                    Click(form, "okButton");
                    return;
                }
                // Any window that is neither an editor nor the settings form is taken as the
                // delete question and answered through DialogResult alone.
                if (!(form is SettingsForm))
                {
                    form.DialogResult = answers.Dequeue();
                    return;
                }
                SettingsForm settings = (SettingsForm)form;
                Click(settings, "newLeagueTypesButton");
                // The list is captured after each step, so shown expects Recreational, then Travel
                // after the rename, Travel still after No, and an empty list after Yes.
                shown.Add(Names(settings.leagueTypesList));
                Select(settings.leagueTypesList, "Recreational");
                Click(settings, "editLeagueTypesButton");
                shown.Add(Names(settings.leagueTypesList));
                Select(settings.leagueTypesList, "Travel");
                Click(settings, "deleteLeagueTypesButton");
                shown.Add(Names(settings.leagueTypesList));
                Select(settings.leagueTypesList, "Travel");
                Click(settings, "deleteLeagueTypesButton");
                shown.Add(Names(settings.leagueTypesList));
                Click(settings, "okButton");
            });

            Assert.Equal(new[] { "SettingsForm", "LeagueTypeEditor", "LeagueTypeEditor", "question", "question" }, this.seen);
            Assert.Equal(new[] { new[] { "Recreational" }, new[] { "Travel" }, new[] { "Travel" }, new string[0] }, shown);
            // An empty collection from a fresh session shows that the delete reached the database
            // file.
            Assert.Empty(new XPCollection<LeagueType>(this.database.NewSession()));
        }

        [Fact]
        public void EditOrDeleteWithNothingSelectedOpensNothingAndChangesNothing()
        {
            // With no item selected, each edit or delete click is expected to open nothing, and
            // Close ends the dialog. Only the settings form may appear in seen.
            this.Answering(new SettingsForm(), form =>
            {
                Click(form, "editEventTypesButton");
                Click(form, "deleteEventTypesButton");
                Click(form, "deleteSeasonsButton");
                form.Close();
            });

            Assert.Equal(new[] { "SettingsForm" }, this.seen);
        }
    }
}
