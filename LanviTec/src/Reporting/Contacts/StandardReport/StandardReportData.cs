/*
 * Turns a collection of contacts into flat StandardReportDetail rows and previews them in a
 * contact table built on StatisticsTableReport. The report keeps the rows in a typed list for
 * indexing by the current row, and also hands them to Rows, which decides how many detail rows
 * print.
 */
using System.Collections.Generic;
using DevExpress.Xpo;
using LanviTec.Reporting.Common;
using StatChampDataLayer.StatChampDataObjects;

namespace LanviTec.Reporting.Contacts.StandardReport
{
    /// <summary>
    /// Previews the standard contact report: one StandardReportDetail row per contact.
    /// </summary>
    public class StandardReportData
    {
        public void CreateReport(XPCollection contacts)
        {
            List<StandardReportDetail> rows = new List<StandardReportDetail>();
            // Each item is cast to Contact, so the collection must hold only contacts.
            foreach (Contact contact in contacts)
            {
                StandardReportDetail row = new StandardReportDetail();
                row.Name = contact.Name;
                row.PreferredName = contact.PreferredName;
                row.ContactType = contact.ContactTypeName;
                row.HomePhone = contact.HomePhone;
                row.MobilePhone = contact.MobilePhone;
                row.WorkPhone = contact.WorkPhone;
                row.PrimaryEmail = contact.EmailAddress1;
                row.HomeAddress = contact.HomeAddress;
                row.ContactFor = contact.GetParentNames;
                rows.Add(row);
            }
            new StandardContactReport(rows).ShowPreview();
        }
    }

    /// <summary>
    /// The contacts in a table, one row each.
    /// </summary>
    public class StandardContactReport : StatisticsTableReport
    {
        private List<StandardReportDetail> rows;

        public StandardContactReport(List<StandardReportDetail> rows)
            : base(new string[] { "Name", "Type", "Home Phone", "Mobile Phone", "Work Phone", "Email", "Home Address", "Contact For" },
                   new int[] { 140, 80, 95, 95, 95, 150, 150, 130 })
        {
            this.rows = rows;
            // Setting Rows sets the DataSource, which makes the detail band print once per row;
            // the field keeps the typed list for GetCellText.
            this.Rows = rows;
        }

        protected override string GetTitle()
        {
            return "Contacts";
        }

        protected override string GetCellText(int column)
        {
            StandardReportDetail row = rows[CurrentRowIndex];
            // The order matches the eight captions, so column index 2 gives HomePhone under Home
            // Phone.
            string[] cells = { row.Name, row.ContactType, row.HomePhone, row.MobilePhone, row.WorkPhone, row.PrimaryEmail, row.HomeAddress, row.ContactFor };
            return cells[column];
        }
    }
}
