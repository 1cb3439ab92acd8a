using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using StatChampDataLayer.Setup;
using StatChampDataLayer.StatChampDataObjects;

namespace BoxScoreEditExample
{
    /// <summary>
    /// Shows a game's line score from a .statchamp file in a BoxScoreEdit:
    /// BoxScoreEditExample.exe [file.statchamp [game id]]. Without a file it asks for one; without
    /// a game id it shows the file's first game.
    /// </summary>
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            string file = args.Length > 0 ? args[0] : null;
            if (file == null)
            {
                using (OpenFileDialog dialog = new OpenFileDialog { Filter = "StatChamp database (*.statchamp)|*.statchamp" })
                {
                    if (dialog.ShowDialog() != DialogResult.OK)
                        return;
                    file = dialog.FileName;
                }
            }
            Provider.SetSQLiteProgramDataLayer(file, null);
            Game game = args.Length > 1
                ? Session.DefaultSession.GetObjectByKey<Game>(int.Parse(args[1]))
                : new XPCollection<Game>(Session.DefaultSession).FirstOrDefault();
            Application.Run(CreateForm(game));
        }

        /// <summary>A window showing the game's line score, or an empty one when there is no game.</summary>
        internal static Form CreateForm(Game game)
        {
            Form form = new Form { Text = game == null ? "No game" : game.AwayTeamName + " at " + game.HomeTeamName, ClientSize = new System.Drawing.Size(420, 64) };
            BoxScoreEdit.BoxScoreEdit boxScore = new BoxScoreEdit.BoxScoreEdit { Dock = DockStyle.Fill };
            boxScore.EditValue = game;
            form.Controls.Add(boxScore);
            return form;
        }
    }
}
