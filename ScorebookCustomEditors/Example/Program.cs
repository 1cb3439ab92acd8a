using System;
using System.Drawing;
using System.Windows.Forms;
using ScorebookCustomEditors;

namespace AtbatEditExample
{
    /// <summary>
    /// Shows a row of scorebook at-bat cells (AtbatEdit), one per inning; the cell that has the
    /// focus is tinted yellow, and Tab moves the focus along the row.
    /// </summary>
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(CreateForm(4));
        }

        /// <summary>A window with one 78 x 64 at-bat cell for each of the given innings.</summary>
        internal static Form CreateForm(int innings)
        {
            Form form = new Form { Text = "At-bat cells", ClientSize = new Size(innings * 78 + 8, 72) };
            for (int inning = 0; inning < innings; inning++)
            {
                AtbatEdit cell = new AtbatEdit { Location = new Point(4 + inning * 78, 4), Size = new Size(78, 64), TabIndex = inning };
                form.Controls.Add(cell);
            }
            return form;
        }
    }
}
