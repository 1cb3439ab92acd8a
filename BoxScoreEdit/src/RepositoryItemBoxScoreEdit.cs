/*
 * Draws a read-only box score inside a DevExpress editor: a header row of inning numbers, an away
 * row and a home row of per-inning runs, then R, H and E totals. The game comes either from the
 * painter's RegularGame or from the static BoxScoreEditData.currentNonPersistantGame. RegularGame
 * wins when both are set, and reading NonPersistantGame while the static one is set clears
 * RegularGame. Each paint fills the background and applies skin colors. It then draws the grid
 * with inning cells and totals, the "Teams" header and the team names with win-loss records,
 * looking up records for a non-persistent game through an XPO session.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.Drawing;

namespace BoxScoreEdit {
	/// <summary>
	/// The attribute names the static method below, so the editor type can be registered by that
	/// name.
	/// </summary>
	[UserRepositoryItem("RegisterBoxScoreEdit")]
	public class RepositoryItemBoxScoreEdit : RepositoryItem {
		/// <summary>
		/// Used both as EditorTypeName and as the registration key, so the two always match.
		/// </summary>
		public const string CustomEditName = "BoxScoreEdit";

		public override string EditorTypeName { get { return CustomEditName; } }

		/// <summary>
		/// Adds one EditorClassInfo that ties the name to the editor, this repository item, the
		/// base view info and a painter; any exception is swallowed, so calling it never throws.
		/// </summary>
		public static void RegisterBoxScoreEdit() {
			try {
				// A single painter instance is created here and handed to the registration, so its
				// RegularGame field is held in that one object rather than per editor.
				EditorRegistrationInfo.Default.Editors.Add(new EditorClassInfo(CustomEditName, typeof(BoxScoreEdit), typeof(RepositoryItemBoxScoreEdit), typeof(BaseEditViewInfo), new BoxScoreEditPainter(), true));
			}
			catch (Exception) {
			}
		}


		/// <summary>
		/// Copies only the base RepositoryItem settings inside BeginUpdate; this item declares no
		/// settings of its own, so the type check has nothing further to copy.
		/// </summary>
		public override void Assign(RepositoryItem item) {
			BeginUpdate();
			try {
				base.Assign(item);
				RepositoryItemBoxScoreEdit source = item as RepositoryItemBoxScoreEdit;
				if(source == null) return;
			}
			catch{}
			EndUpdate();
		}
		
		public override BaseEdit CreateEditor()	{
			return base.CreateEditor();
		}

		/// <summary>
		/// Raises both edit-value-changed notifications with null event arguments, signalling
		/// listeners of this item without setting any value.
		/// </summary>
		public void Invalidate() {
			RaiseEditValueChanged(null);
			RaiseEditValueChangedCore(null);
		}
	}
	
	
   
   //-------------------------------------------------------------------------------------------
	public class BoxScoreEditData {
      /// <summary>
      /// Static and shared by every painter: whatever game is stored here is what NonPersistantGame
      /// returns everywhere.
      /// </summary>
      public static StatChampDataLayer.StatChampDataObjects.GameEX currentNonPersistantGame=null;
	}
   
   
   
	//-------------------------------------------------------------------------------------------
	public class BoxScoreEditPainter : BaseEditPainter {
      /// <summary>
      /// Nothing in this class changes this from (0,0), so the inning columns are never shifted.
      /// </summary>
      Point ScrollOffset = new Point(0,0);

      /// <summary>
      /// The grid is three 20-pixel rows (header at Y, away team at Y+20, home team at Y+40), and
      /// each inning or total cell is 20 pixels wide.
      /// </summary>
      const int gridLineHeight = 20;
      const int gridColumnWidth = 20;

      const int teamIndent = 4;
      const int headerIndent = 2;

      Font TeamNameFont = new Font("Tahoma", 8f, FontStyle.Regular);
      Font ResultsFont  = new Font("Tahoma", 8f, FontStyle.Regular);
      Font HeaderFont   = new Font("Tahoma", 8f, FontStyle.Bold|FontStyle.Italic);
      /// <summary>
      /// Color.Empty marks colors not yet read from the skin; DrawContent retries SetColorTable
      /// while lineColor is still empty.
      /// </summary>
      Color lineColor   = Color.Empty;
      Color headerColor = Color.Empty;

      private StatChampDataLayer.StatChampDataObjects.Game regularGame;
      /// <summary>
      /// Takes precedence over the non-persistent game in every render and lookup method below.
      /// </summary>
      public StatChampDataLayer.StatChampDataObjects.Game RegularGame
      {
         set
         {
            regularGame = value;
         }
         get
         {
            return regularGame;
         }
      }

      /// <summary>
      /// The setter does not store its value; a non-null value only clears regularGame. The getter
      /// returns the shared static game and clears regularGame whenever that game is set.
      /// </summary>
      public StatChampDataLayer.StatChampDataObjects.GameEX NonPersistantGame
      {
         set
         {
            if (value!=null)
               regularGame=null;
         }
         get
         {
            if (BoxScoreEditData.currentNonPersistantGame!=null)
               regularGame=null;

            return BoxScoreEditData.currentNonPersistantGame;
         }
      }

	#region Draw Prop Edit
   /// <summary>
   /// Fills the bounds with the skin's window color first, so an empty box appears when no game is
   /// set. Any drawing exception is swallowed and the paint stops where it failed.
   /// </summary>
   protected override void DrawContent(ControlGraphicsInfoArgs info) {
      try
      {
         SetColorTable(info);

         using(SolidBrush brush=new SolidBrush(info.ViewInfo.Appearance.BackColor))
            info.Paint.FillRectangle(info.Graphics,brush, info.Bounds);


         // Evaluating NonPersistantGame here can clear regularGame, so after this test the regular
         // game is drawn only if no non-persistent game is set.
         if ((regularGame!=null)||(NonPersistantGame!=null))
         {
            // Draw the background grid
            if(lineColor==Color.Empty)
               SetColorTable(info);

            RenderBackgroundGrid( info);
            RenderHeaders(info);
            RenderTeamNames(info);
         }
      }
      catch(Exception)
      {
      }
   }

   
   /// <summary>
   /// Example with team names 80 pixels wide: the separator after the names is at X+87, inning
   /// cells start at X+86, 106, 126… With three innings, endOfBoxscore ends at 146. The double line
   /// then falls at X+146 and X+147, and R, H and E are drawn at X+150, 170 and 190.
   /// </summary>
   private void RenderBackgroundGrid(	ControlGraphicsInfoArgs info)
   {      
      try
      {
         int teamNameWidth=GetMaximumTextWidth(info.Graphics);
         int endOfBoxscore=0;

         using(Pen pen = new Pen(lineColor, 1.0f))
         {
            // Start right edge of the team names.
            info.Paint.DrawLine(info.Graphics,pen, new Point(info.Bounds.X+teamNameWidth+teamIndent+3, info.Bounds.Y), new Point(info.Bounds.X+teamNameWidth+teamIndent+3, info.Bounds.Y + info.Bounds.Height - 2));

            // Cycle through the innings drawing line right edges

            if (regularGame!=null)
            {
               // The inning's position in the list, not its InningNumber, fixes its column;
               // InningNumber is only the label drawn above it.
               foreach(StatChampDataLayer.StatChampDataObjects.GameChildren.Inning inning in regularGame.Innings)
                  RenderInningHeaderWithLine(info,teamNameWidth,regularGame.Innings.IndexOf(inning),inning.InningNumber, ref endOfBoxscore);

            }
            else if (NonPersistantGame!=null)
            {
               foreach(StatChampDataLayer.StatChampDataObjects.GameChildren.InningEX inning in NonPersistantGame.Innings)
                  RenderInningHeaderWithLine(info,teamNameWidth,NonPersistantGame.Innings.IndexOf(inning),inning.InningNumber, ref endOfBoxscore);            
            }

            // Draw double line between the innings and the R column
            info.Paint.DrawLine(info.Graphics,pen, new Point(info.Bounds.X+endOfBoxscore, info.Bounds.Y), new Point(info.Bounds.X+endOfBoxscore, info.Bounds.Y + info.Bounds.Height - 2));
            // A second line one pixel to the right forms the double rule before the totals.
            info.Paint.DrawLine(info.Graphics,pen, new Point(info.Bounds.X+endOfBoxscore+1, info.Bounds.Y), new Point(info.Bounds.X+endOfBoxscore+1, info.Bounds.Y + info.Bounds.Height - 2));

            // Draw border between headers and teams
            info.Paint.DrawLine(info.Graphics,pen, new Point(info.Bounds.X, info.Bounds.Y+gridLineHeight), new Point(info.Bounds.X + endOfBoxscore, info.Bounds.Y + gridLineHeight));

            // Draw border between teams
            info.Paint.DrawLine(info.Graphics,pen, new Point(info.Bounds.X, info.Bounds.Y+2*gridLineHeight), new Point(info.Bounds.X + endOfBoxscore, info.Bounds.Y + 2*gridLineHeight));

            
            // Draw R, H and E headers

            StringFormat stringFormat = new StringFormat();
            // Each total cell is one grid column by one grid row, with the text centred both ways.
            Size textSize = new Size(gridColumnWidth, gridLineHeight);
            stringFormat.Alignment     = StringAlignment.Center;
            stringFormat.LineAlignment = StringAlignment.Center;
            using(SolidBrush brush = new SolidBrush(headerColor))
            {
               info.Paint.DrawString(info.Cache,"R", HeaderFont, brush, new Rectangle(new Point(info.Bounds.X+endOfBoxscore+teamIndent,info.Bounds.Y), textSize), stringFormat);
               info.Paint.DrawString(info.Cache,"H", HeaderFont, brush, new Rectangle(new Point(info.Bounds.X+endOfBoxscore+gridColumnWidth+teamIndent,info.Bounds.Y), textSize), stringFormat);
               info.Paint.DrawString(info.Cache,"E", HeaderFont, brush, new Rectangle(new Point(info.Bounds.X+endOfBoxscore+2*gridColumnWidth+teamIndent,info.Bounds.Y), textSize), stringFormat);
            }

            // draw away team R column
            using(SolidBrush brush = new SolidBrush(info.ViewInfo.Appearance.ForeColor))
            {
               if (regularGame!=null)
               {
                  // Passing true fills the row at Y+gridLineHeight, the row where the away team
                  // name is drawn; false fills the home row below it.
                  info.Paint.DrawString(info.Cache,regularGame.GetRuns(true).ToString(), ResultsFont, brush, new Rectangle(new Point(info.Bounds.X+endOfBoxscore+teamIndent,info.Bounds.Y+gridLineHeight), textSize), stringFormat);
                  // draw home team R column
                  info.Paint.DrawString(info.Cache,regularGame.GetRuns(false).ToString(), ResultsFont, brush, new Rectangle(new Point(info.Bounds.X+endOfBoxscore+teamIndent,info.Bounds.Y+2*gridLineHeight), textSize), stringFormat);

                  // draw away team H column
                  info.Paint.DrawString(info.Cache,regularGame.GetHits(true).ToString(), ResultsFont, brush, new Rectangle(new Point(info.Bounds.X+endOfBoxscore+teamIndent+gridColumnWidth,info.Bounds.Y+gridLineHeight), textSize), stringFormat);
                  // draw home team H column
                  info.Paint.DrawString(info.Cache,regularGame.GetHits(false).ToString(), ResultsFont, brush, new Rectangle(new Point(info.Bounds.X+endOfBoxscore+teamIndent+gridColumnWidth,info.Bounds.Y+2*gridLineHeight), textSize), stringFormat);

                  // draw away team E column
                  info.Paint.DrawString(info.Cache,regularGame.GetErrors(true).ToString(), ResultsFont, brush, new Rectangle(new Point(info.Bounds.X+endOfBoxscore+teamIndent+2*gridColumnWidth,info.Bounds.Y+gridLineHeight), textSize), stringFormat);
                  // draw home team E column
                  info.Paint.DrawString(info.Cache,regularGame.GetErrors(false).ToString(), ResultsFont, brush, new Rectangle(new Point(info.Bounds.X+endOfBoxscore+teamIndent+2*gridColumnWidth,info.Bounds.Y+2*gridLineHeight), textSize), stringFormat);
               }
               else if (NonPersistantGame!=null)
               {
                  info.Paint.DrawString(info.Cache,NonPersistantGame.GetRuns(true).ToString(), ResultsFont, brush, new Rectangle(new Point(info.Bounds.X+endOfBoxscore+teamIndent,info.Bounds.Y+gridLineHeight), textSize), stringFormat);
                  // draw home team R column
                  info.Paint.DrawString(info.Cache,NonPersistantGame.GetRuns(false).ToString(), ResultsFont, brush, new Rectangle(new Point(info.Bounds.X+endOfBoxscore+teamIndent,info.Bounds.Y+2*gridLineHeight), textSize), stringFormat);

                  // draw away team H column
                  info.Paint.DrawString(info.Cache,NonPersistantGame.GetHits(true).ToString(), ResultsFont, brush, new Rectangle(new Point(info.Bounds.X+endOfBoxscore+teamIndent+gridColumnWidth,info.Bounds.Y+gridLineHeight), textSize), stringFormat);
                  // draw home team H column
                  info.Paint.DrawString(info.Cache,NonPersistantGame.GetHits(false).ToString(), ResultsFont, brush, new Rectangle(new Point(info.Bounds.X+endOfBoxscore+teamIndent+gridColumnWidth,info.Bounds.Y+2*gridLineHeight), textSize), stringFormat);

                  // draw away team E column
                  info.Paint.DrawString(info.Cache,NonPersistantGame.GetErrors(true).ToString(), ResultsFont, brush, new Rectangle(new Point(info.Bounds.X+endOfBoxscore+teamIndent+2*gridColumnWidth,info.Bounds.Y+gridLineHeight), textSize), stringFormat);
                  // draw home team E column
                  info.Paint.DrawString(info.Cache,NonPersistantGame.GetErrors(false).ToString(), ResultsFont, brush, new Rectangle(new Point(info.Bounds.X+endOfBoxscore+teamIndent+2*gridColumnWidth,info.Bounds.Y+2*gridLineHeight), textSize), stringFormat);
               }
            }
         }
      }
      catch(Exception)
      {
      }
   }

   /// <summary>
   /// Draws one inning column and advances endOfInnings. Example with startX 80: it becomes 80+4+2
   /// = 86, and inning index 2 lands at 86+2×20 = 126. The cell's left edge line is drawn at X+126,
   /// with the number above and the runs for both teams below.
   /// </summary>
   private void RenderInningHeaderWithLine(ControlGraphicsInfoArgs info, int startX, int inningIndex, int inningNumber, ref int endOfInnings)
   {
      startX=startX+teamIndent+headerIndent;
  
      Point textPosition = new Point(startX + ScrollOffset.X + (inningIndex * gridColumnWidth), 0);
      // With ScrollOffset at (0,0), this holds for any index of zero or more.
      if (textPosition.X >= (startX + ScrollOffset.X))
      {
         using(Pen pen = new Pen(lineColor, 1.0f))
         {
            // Draw right edge
            info.Paint.DrawLine(info.Graphics,pen, new Point(info.Bounds.X+textPosition.X, info.Bounds.Y), new Point(info.Bounds.X+textPosition.X, info.Bounds.Y + info.Bounds.Height - 2));
 
            Size textSize = new Size(gridColumnWidth, gridLineHeight);
            StringFormat stringFormat = new StringFormat();
            stringFormat.Alignment     = StringAlignment.Center;
            stringFormat.LineAlignment = StringAlignment.Center;
            using(SolidBrush brush = new SolidBrush(headerColor))
            {
               info.Paint.DrawString(info.Cache,inningNumber.ToString(), HeaderFont, brush, new Rectangle(new Point(info.Bounds.X+textPosition.X,info.Bounds.Y), textSize), stringFormat);
            }

            using(SolidBrush brush = new SolidBrush(info.ViewInfo.Appearance.ForeColor))
            {
               // regularGame is tested first here, matching the choice made in
               // RenderBackgroundGrid, so the index refers to the same inning list the caller
               // iterated.
               if (regularGame!=null)
               {
                  info.Paint.DrawString(info.Cache,regularGame.Innings[inningIndex].GetInningRuns(true).ToString(), ResultsFont, brush, new Rectangle(new Point(info.Bounds.X+textPosition.X,info.Bounds.Y+gridLineHeight), textSize), stringFormat);
                  info.Paint.DrawString(info.Cache,regularGame.Innings[inningIndex].GetInningRuns(false).ToString(), ResultsFont, brush, new Rectangle(new Point(info.Bounds.X+textPosition.X,info.Bounds.Y+2*gridLineHeight), textSize), stringFormat);
               }
               else
               {
                  info.Paint.DrawString(info.Cache,NonPersistantGame.Innings[inningIndex].GetInningRuns(true).ToString(), ResultsFont, brush, new Rectangle(new Point(info.Bounds.X+textPosition.X,info.Bounds.Y+gridLineHeight), textSize), stringFormat);
                  info.Paint.DrawString(info.Cache,NonPersistantGame.Innings[inningIndex].GetInningRuns(false).ToString(), ResultsFont, brush, new Rectangle(new Point(info.Bounds.X+textPosition.X,info.Bounds.Y+2*gridLineHeight), textSize), stringFormat);
               }
            }
         }
      
         // Left at the right edge of the last inning drawn, e.g. 126+20 = 146 for index 2. If the
         // game has no innings it stays 0 and the totals start at the left edge.
         endOfInnings = textPosition.X + gridColumnWidth;
      }
   }

   /// <summary>
   /// The "Teams" label is as wide as the wider team name plus record, and sits inside the header
   /// row shifted by headerIndent.
   /// </summary>
   private void RenderHeaders(ControlGraphicsInfoArgs info)
   {      
      using(SolidBrush brush = new SolidBrush(headerColor))
      {
         info.Paint.DrawString(info.Cache,"Teams", HeaderFont, brush, new Rectangle(new Point(info.Bounds.X+headerIndent,info.Bounds.Y+headerIndent), new Size(GetMaximumTextWidth(info.Graphics),gridLineHeight-5)), new StringFormat());
      }
   }

   private void RenderTeamNames(ControlGraphicsInfoArgs info)
   {
      using(SolidBrush brush = new SolidBrush(info.ViewInfo.Appearance.ForeColor))
      {
         // Names are drawn 3 pixels below each row's top line in a box 2 pixels shorter than the
         // row, keeping the text off the separators.
         Size textSize = new Size(GetMaximumTextWidth(info.Graphics), gridLineHeight-2);
      
         StringFormat stringFormat = new StringFormat();
      
         info.Paint.DrawString(info.Cache,GetAwayName()+GetAwayRecord(), TeamNameFont, brush, new Rectangle(new Point(info.Bounds.X+teamIndent,info.Bounds.Y+gridLineHeight+3), textSize), stringFormat);
   
      
         info.Paint.DrawString(info.Cache,GetHomeName()+GetHomeRecord(), TeamNameFont, brush, new Rectangle(new Point(info.Bounds.X+teamIndent,info.Bounds.Y+2*gridLineHeight+3), textSize), stringFormat);
      }
   }

   /// <summary>
   /// Measures "name (W-L)" for both teams in TeamNameFont and returns the larger width. Equal
   /// widths fall through to the home width, which is the same value.
   /// </summary>
   private int GetMaximumTextWidth(Graphics graphics)
   {
      Size awayTeamNameSize = Size.Empty;
      Size homeTeamNameSize = Size.Empty;

      awayTeamNameSize = graphics.MeasureString(GetAwayName()+GetAwayRecord(), TeamNameFont).ToSize();

      homeTeamNameSize = graphics.MeasureString(GetHomeName()+GetHomeRecord(), TeamNameFont).ToSize();
      
      if (awayTeamNameSize.Width > homeTeamNameSize.Width)
         return awayTeamNameSize.Width;
      else if (homeTeamNameSize.Width > awayTeamNameSize.Width)
         return homeTeamNameSize.Width;

      return homeTeamNameSize.Width;      
   }

   /// <summary>
   /// Returns an empty string when no game is set, which the measurement and drawing code accepts.
   /// </summary>
   private string GetAwayName()
   {
      if (regularGame!=null)
         return regularGame.AwayTeamName;
      else if (NonPersistantGame!=null)
         return NonPersistantGame.AwayTeamName;
      else
         return "";
   }

   private string GetHomeName()
   {
      if (regularGame!=null)
         return regularGame.HomeTeamName;
      else if (NonPersistantGame!=null)
         return NonPersistantGame.HomeTeamName;
      else
         return "";
   }

   /// <summary>
   /// Formats the away team's record for the game's season, e.g. 5 wins and 3 losses gives "
   /// (5-3)". It returns an empty string when no record is found.
   /// </summary>
   private string GetAwayRecord()
   {
      StatChampDataLayer.StatChampDataObjects.TeamChildren.TeamRecord tm = null;

      if (regularGame!=null)
      {
         tm= regularGame.AwayTeam.GetRecordBySeasonOid(regularGame.SeasonOid);

         if (tm!=null)
            return " ("+tm.Wins+"-"+tm.Losses+")";
      }
      else if (NonPersistantGame!=null)
      {
         // A non-persistent game holds only the team's key, so a new session on the default XPO
         // data layer loads the Team object. Each call makes a new session, and one paint calls
         // this four times: three times through GetMaximumTextWidth and once from RenderTeamNames.
         DevExpress.Xpo.Session session = new DevExpress.Xpo.Session(DevExpress.Xpo.XpoDefault.DataLayer);

         StatChampDataLayer.StatChampDataObjects.Team liveTeam=session.GetObjectByKey<StatChampDataLayer.StatChampDataObjects.Team>(NonPersistantGame.AwayTeamOid);

         tm=liveTeam.GetRecordBySeasonOid(NonPersistantGame.SeasonOid);

         if (tm!=null)
            return " ("+tm.Wins+"-"+tm.Losses+")";
      }
      return "";
   }

   /// <summary>
   /// Mirrors GetAwayRecord for the home team, using HomeTeam or HomeTeamOid.
   /// </summary>
   private string GetHomeRecord()
   {
      StatChampDataLayer.StatChampDataObjects.TeamChildren.TeamRecord tm = null;

      if (regularGame!=null)
      {
         tm= regularGame.HomeTeam.GetRecordBySeasonOid(regularGame.SeasonOid);
         
         if (tm!=null)
            return " ("+tm.Wins+"-"+tm.Losses+")";
      }
      else if (NonPersistantGame!=null)
      {
         DevExpress.Xpo.Session session = new DevExpress.Xpo.Session(DevExpress.Xpo.XpoDefault.DataLayer);
         
         StatChampDataLayer.StatChampDataObjects.Team liveTeam=session.GetObjectByKey<StatChampDataLayer.StatChampDataObjects.Team>(NonPersistantGame.HomeTeamOid);

         tm=liveTeam.GetRecordBySeasonOid(NonPersistantGame.SeasonOid);

         if (tm!=null)
            return " ("+tm.Wins+"-"+tm.Losses+")";
      }

      return "";
   }
	#endregion

   /// <summary>
   /// Reads colors from the current skin. Grid lines take the text border element's border color.
   /// Fore and back colors are written into the view info appearance, which DrawContent and the
   /// render methods then use. On any exception the colors set before the failure are kept.
   /// </summary>
   private void SetColorTable(ControlGraphicsInfoArgs info)
   {
		try
		{
         DevExpress.Skins.Skin	skin = DevExpress.Skins.CommonSkins.GetSkin(info.ViewInfo.LookAndFeel);
         DevExpress.Skins.SkinElement skinElement;
         skinElement = skin[DevExpress.Skins.CommonSkins.SkinTextBorder];
         lineColor = skinElement.Border.All;
   
         info.ViewInfo.Appearance.ForeColor=skin.TranslateColor(SystemColors.ControlText);
         // Headers use the fore color at alpha 200 out of 255, so they appear slightly lighter
         // than the results.
         headerColor = Color.FromArgb(200, info.ViewInfo.Appearance.ForeColor);
         info.ViewInfo.Appearance.BackColor=skin.TranslateColor(SystemColors.Window);
		}
		catch(Exception)
		{
		}
   }

	}
}
