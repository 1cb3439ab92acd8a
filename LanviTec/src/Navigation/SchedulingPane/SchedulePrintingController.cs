/*
 * Prints a season's schedule, either complete or limited to one player, league or team identified
 * by a scheduling Guid. A print dialog is prefilled with a title and, after OK, its title and
 * category check boxes are copied onto the report before preview. One unit of work serves the
 * season lookup and any owner-name lookup while the dialog is open.
 */
#region

using System;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using StatChampDataLayer.StatChampDataObjects;
using LanviTec.Printing.Scheduling;

#endregion

namespace LanviTec.Navigation.SchedulingPane
{
    internal class SchedulePrintingController
    {
        /// <summary>
        /// An empty parentGuid means the whole season, and parentType and ownerName are then
        /// ignored. A null or empty ownerName triggers a name lookup.
        /// </summary>
        public void PrintSchedule(int seasonOid, Guid parentGuid, string ownerName,
                                  SchedulerTask.TaskParentTypes parentType)
        {
            var report = new ScheduleReport();
            report.ParentGuid = parentGuid;
            report.ParentType = parentType;
            report.SeasonOid = seasonOid;
            using (var unitOfWork = new UnitOfWork(XpoDefault.DataLayer))
            {
                var printForm = new PrintScheduleForm();
                // A missing season yields null, so season?.Name adds nothing to the title, e.g. "
                // Schedule for Smith".
                Season season = unitOfWork.GetObjectByKey<Season>(seasonOid);
                if (parentGuid == Guid.Empty)
                {
                    printForm.titleBox.Text = "Complete Schedule for " + season?.Name;
                }
                else
                {
                    // A passed-in ownerName is used as given. Any parentType outside the three
                    // cases leaves it empty, so the title ends with "Schedule for ".
                    if (String.IsNullOrEmpty(ownerName))
                    {
                        switch (parentType)
                        {
                            case SchedulerTask.TaskParentTypes.Player:

                                using (var collection = new XPCollection<Player>(unitOfWork))
                                {
                                    collection.SuspendChangedEvents();
                                    // Matches the entity whose SchedulingID equals parentGuid and
                                    // takes the first one's name. With no match, ownerName stays
                                    // empty.
                                    collection.Criteria = CriteriaOperator.Parse("SchedulingID=?", parentGuid);
                                    if (collection.Count > 0) ownerName = collection[0].Name;
                                }
                                break;
                            case SchedulerTask.TaskParentTypes.League:

                                using (var collection = new XPCollection<League>(unitOfWork))
                                {
                                    collection.SuspendChangedEvents();
                                    collection.Criteria = CriteriaOperator.Parse("SchedulingID=?", parentGuid);
                                    if (collection.Count > 0) ownerName = collection[0].Name;
                                }
                                break;
                            case SchedulerTask.TaskParentTypes.Team:

                                using (var collection = new XPCollection<Team>(unitOfWork))
                                {
                                    collection.SuspendChangedEvents();
                                    collection.Criteria = CriteriaOperator.Parse("SchedulingID=?", parentGuid);
                                    if (collection.Count > 0) ownerName = collection[0].Name;
                                }
                                break;
                        }
                    }
                    printForm.titleBox.Text = season?.Name + " Schedule for " + ownerName;
                }


                // The report's filters and title are set only on OK. On cancel, nothing is
                // previewed.
                if (printForm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    // Reads the title back from the dialog, so any edit the user made to the
                    // prefilled text is printed.
                    report.ReportTitleText = printForm.titleBox.Text;
                    report.PrintPractices = printForm.practiceBox.Checked;
                    report.PrintGames = printForm.gamesBox.Checked;
                    report.PrintBanquets = printForm.banquetsBox.Checked;
                    report.PrintTryouts = printForm.tryoutsBox.Checked;
                    report.PrintOther = printForm.otherBox.Checked;
                    report.PrintMeetings = printForm.meetingsBox.Checked;
                    report.ShowPreview();
                }
            }
        }
    }
}
