/*
 * Printing link that stores the given scheduler control and builds its document in the supplied
 * printing system during construction, exposing the scheduler read-only.
 */
using DevExpress.XtraScheduler;
using DevExpress.XtraPrinting;
using DevExpress.XtraScheduler.Printing;

namespace LanviTec.Printing.Scheduling
{
	internal class SchedulePrinting : Link
	{
        private SchedulerControl schedulerParent;

        public SchedulePrinting(SchedulerControl scheduler, PrintingSystem ps)
		{
            schedulerParent = scheduler;
            
            this.CreateDocument(ps);
		}

        internal SchedulerControl SchedulerParent
        {
            get { return schedulerParent; }
        }
	}
}
