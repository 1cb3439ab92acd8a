using System;
using DevExpress.Xpo;
using LanviTec.CustomComponents.Scorebook;
using LanviTec.Forms.GameEntry.Scorebook;
using StatChampDataLayer.StatChampDataObjects;

namespace LanviTec.Forms.GameEntry.Common
{
    /// <summary>
    /// Opens games in the scorebook editor.
    /// </summary>
    public class GameManager
    {
        /// <summary>
        /// Loads the stored game into a detached GameEX, makes it the scorebook's current game and shows
        /// the scorebook editor on it. The recording type names the editor; every game is scored in the
        /// classic scorebook.
        /// </summary>
        public ClassicGameEditor OpenExistingGame(Game.GameRecordingTypes recordingType, int gameId)
        {
            Game game = Session.DefaultSession.GetObjectByKey<Game>(gameId);
            GameEX gameEX = new GameEX();
            game.TransferToGameEX(ref gameEX);

            ScorebookGlobals.CurrentGame = gameEX;
            ScorebookGlobals.OpposingPitcher = -1;

            ClassicGameEditor editor = new ClassicGameEditor();
            editor.EditOid = gameId;
            editor.Uow = new UnitOfWork(XpoDefault.DataLayer);
            editor.Show();
            // A game just loaded is the stored game, so closing it untouched asks nothing (set once the
            // editor's load has filled its boxes, the comments box's handler among them).
            editor.SavedGame = true;
            return editor;
        }
    }
}
