/*
 * Prints a list of leagues, one bordered table per league: a bold row with the league's name and
 * type bound from the data source, then rows for its current-season divisions, its teams and its
 * contacts. Those last three rows use shared cells whose text is rebuilt for every league by
 * BeforePrint handlers that read CurrentLeague. A page header carries the page number and print
 * time, and a group header carries the "Leagues" title and the column headings.
 */
namespace LanviTec.Navigation.LeaguesPane
{
    using System.Collections;
    using System.Drawing;

    using DevExpress.XtraPrinting;
    using DevExpress.XtraReports.UI;

    using StatChampDataLayer.DataCache;
    using StatChampDataLayer.StatChampDataObjects;
    using StatChampDataLayer.StatChampDataObjects.LeagueChildren;

    /// <summary>
    /// One entry per league of its DataSource, in the manner of the team report: name and type, then
    /// the league's divisions and teams in the current season and its contacts.
    /// </summary>
    public class LeagueReport : XtraReport
    {
        /// <summary>
        /// These three cells are fields, not bound cells, because their text is built per league in
        /// the BeforePrint handlers; they are created here, before the constructor runs
        /// InitializeComponent to place them.
        /// </summary>
        private readonly XRTableCell divisionsCell = NewCell(0, 634, null, "");
        private readonly XRTableCell teamsCell = NewCell(0, 634, null, "");
        private readonly XRTableCell contactsCell = NewCell(0, 634, null, "");

        /// <summary>
        /// Creates the report.
        /// </summary>
        public LeagueReport()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// The league of the row being printed.
        /// </summary>
        private League CurrentLeague
        {
            // DataSource must be an IList of League objects, such as the List<League> the leagues
            // pane passes, and CurrentRowIndex is the detail row being printed, so each handler
            // reads the league whose table is being laid out.
            get { return (League)((IList)this.DataSource)[this.CurrentRowIndex]; }
        }

        private void divisionsCell_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            string text = "";
            foreach (Division division in this.CurrentLeague.Divisions)
            {
                // Only divisions of CommonData.CurrentSeason are listed: for divisions A (current
                // season), B (another season) and C (current season) the cell reads "Divisions: A,
                // C", and with none it reads "Divisions: None".
                if (division.SeasonOid == CommonData.CurrentSeason)
                {
                    text += (text.Length > 0 ? ", " : "") + division.Name;
                }
            }
            this.divisionsCell.Text = "Divisions: " + (text.Length > 0 ? text : "None");
        }

        private void teamsCell_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            string text = "";
            // Any season filtering is left to GetTeamMembers; the names are joined with commas, as
            // for divisions.
            foreach (Team team in this.CurrentLeague.GetTeamMembers(false, CommonData.CurrentSeason))
            {
                text += (text.Length > 0 ? ", " : "") + team.Name;
            }
            this.teamsCell.Text = "Teams: " + (text.Length > 0 ? text : "None");
        }

        /// <summary>
        /// Each contact as "Name (Type) phone email", the parts it has, joined by "; ".
        /// </summary>
        private void contactsCell_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            string text = "";
            foreach (Contact contact in this.CurrentLeague.Contacts)
            {
                text += (text.Length > 0 ? "; " : "") + contact.Name;
                // A missing part is skipped together with its leading space, so a contact with
                // only a name and an email prints as "Name email".
                if (!string.IsNullOrEmpty(contact.ContactTypeName))
                {
                    text += " (" + contact.ContactTypeName + ")";
                }
                if (!string.IsNullOrEmpty(contact.HomePhone))
                {
                    text += " " + contact.HomePhone;
                }
                if (!string.IsNullOrEmpty(contact.EmailAddress1))
                {
                    text += " " + contact.EmailAddress1;
                }
            }
            this.contactsCell.Text = "Contacts: " + (text.Length > 0 ? text : "None");
        }

        /// <summary>
        /// A table cell at x with the width given; bound to the league when field is not null,
        /// otherwise showing text.
        /// </summary>
        private static XRTableCell NewCell(int x, int width, string field, string text)
        {
            XRTableCell cell = new XRTableCell();
            cell.Location = new Point(x, 0);
            cell.Size = new Size(width, 21);
            cell.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            cell.TextAlignment = TextAlignment.MiddleLeft;
            // With a field, the cell's Text is bound to that member of the current league and the
            // text argument is ignored.
            if (field != null)
            {
                cell.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, field, "") });
            }
            else
            {
                cell.Text = text;
            }
            return cell;
        }

        private static XRTableRow NewRow(Font font, params XRTableCell[] cells)
        {
            XRTableRow row = new XRTableRow();
            row.Cells.AddRange(cells);
            row.Font = font;
            // 634 is the table width, matching the 434 + 200 name and type cells and the single
            // full-width cells.
            row.Size = new Size(634, 21);
            return row;
        }

        private static XRTable NewTable(int y, params XRTableRow[] rows)
        {
            XRTable table = new XRTable();
            table.BorderColor = Color.FromArgb(175, 190, 216);
            table.Borders = BorderSide.All;
            // Rows are 21 high, so the four-row league table is 84 high and fits the 90-high
            // detail band; KeepTogether keeps one league's table from being split across pages.
            table.KeepTogether = true;
            table.Location = new Point(8, y);
            table.Rows.AddRange(rows);
            table.Size = new Size(634, 21 * rows.Length);
            return table;
        }

        private void InitializeComponent()
        {
            Font bold = new Font("Tahoma", 8F, FontStyle.Bold);
            Font plain = new Font("Tahoma", 8F);
            DetailBand detail = new DetailBand();
            detail.Controls.Add(NewTable(0,
                NewRow(bold, NewCell(0, 434, "Name", null), NewCell(434, 200, "LeagueTypeName", null)),
                NewRow(plain, this.divisionsCell),
                NewRow(plain, this.teamsCell),
                NewRow(plain, this.contactsCell)));
            detail.Height = 90;
            this.divisionsCell.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.divisionsCell_BeforePrint);
            this.teamsCell.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.teamsCell_BeforePrint);
            this.contactsCell.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.contactsCell_BeforePrint);

            XRLabel titleLabel = new XRLabel();
            titleLabel.BorderColor = Color.FromArgb(175, 190, 216);
            titleLabel.Borders = BorderSide.Bottom;
            titleLabel.BorderWidth = 2;
            titleLabel.Font = new Font("Tahoma", 18F);
            titleLabel.Location = new Point(8, 8);
            titleLabel.Size = new Size(634, 42);
            titleLabel.Text = "Leagues";
            titleLabel.TextAlignment = TextAlignment.MiddleCenter;
            XRTableRow headingRow = NewRow(bold, NewCell(0, 434, null, "League"), NewCell(434, 200, null, "Type"));
            headingRow.BackColor = Color.FromArgb(201, 214, 237);
            GroupHeaderBand groupHeader = new GroupHeaderBand();
            groupHeader.Controls.AddRange(new XRControl[] { titleLabel, NewTable(67, headingRow) });
            groupHeader.Height = 94;

            XRPageInfo pageNumberInfo = new XRPageInfo();
            pageNumberInfo.Font = new Font("Tahoma", 8.25F, FontStyle.Italic);
            pageNumberInfo.Format = "Page : {0 } / {1}";
            pageNumberInfo.Location = new Point(8, 0);
            pageNumberInfo.Size = new Size(98, 17);
            XRPageInfo dateInfo = new XRPageInfo();
            dateInfo.Font = new Font("Tahoma", 8.25F, FontStyle.Italic);
            dateInfo.Format = "Date & Time: {0:MM/dd/yyyy h:mm tt}";
            dateInfo.Location = new Point(375, 0);
            dateInfo.PageInfo = PageInfo.DateTime;
            dateInfo.Size = new Size(265, 17);
            dateInfo.TextAlignment = TextAlignment.TopRight;
            PageHeaderBand pageHeader = new PageHeaderBand();
            pageHeader.Controls.AddRange(new XRControl[] { pageNumberInfo, dateInfo });
            pageHeader.Height = 19;

            this.Bands.AddRange(new Band[] { detail, pageHeader, groupHeader });
            this.Margins = new System.Drawing.Printing.Margins(100, 100, 100, 57);
        }
    }
}
