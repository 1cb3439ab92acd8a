/*
 * An editor control that holds one game to show, either a stored Game or an in-memory GameEX, and
 * reports it through EditValue. Setting a non-null game of either kind clears the other, so at
 * most one is held. The RegularGame setter also passes the game to the painter.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using StatChampDataLayer.StatChampDataObjects;


namespace BoxScoreEdit
{
	[ToolboxItem(true)]
	[Description("Displays a box score for the current game.")]
	public class BoxScoreEdit : DevExpress.XtraEditors.BaseEdit
	{
		public BoxScoreEdit()
		{

			try
			{
				regularGame = null;
				// Goes through the EditValue setter, which takes the "neither type" branch and
				// clears both games.
				EditValue = null;
			}
			catch(Exception ex)
			{
			}

		}

		Game regularGame;
		GameEX nonPersistantGame;
		bool usingNonPersistant = false;
 

		/// <summary>
		/// Runs once before the first instance is created, so the editor is registered before any
		/// control exists.
		/// </summary>
		static BoxScoreEdit()
		{
			RepositoryItemBoxScoreEdit.RegisterBoxScoreEdit();
		}

		public override string EditorTypeName
		{
			get{return "BoxScoreEdit";}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public new RepositoryItemBoxScoreEdit Properties
		{
			get
			{
				try
				{
					// The as cast yields null, rather than throwing, if the base properties are of
					// another type.
					return base.Properties as RepositoryItemBoxScoreEdit;
				}
				catch(Exception ex)
				{
					return null;
				}
			}
		}

		public Game RegularGame
		{
			get
			{
				return this.regularGame;
			}
			set
			{
				try
				{
					this.regularGame = value;

					// The painter may not exist yet. The cast assumes it is a BoxScoreEditPainter.
					if (this.Painter != null)
						((BoxScoreEditPainter)this.Painter).RegularGame = value;

					if (this.regularGame != null)
					{
						this.nonPersistantGame = null;
					}
				}
				catch(Exception ex)
				{
				}
			}
		}

		/// <summary>
		/// The getter reads the shared BoxScoreEditData.currentNonPersistantGame, and the setter
		/// stores its value in nonPersistantGame, so a GameEX passed in is kept by this control.
		/// </summary>
		public GameEX NonPersistantGame
		{
			get
			{
				return BoxScoreEditData.currentNonPersistantGame;
			}
			set
			{
				try
				{
					this.nonPersistantGame = value;

					if (value != null)
						this.usingNonPersistant = true;
					else
						this.usingNonPersistant = false;

					// Passing null only clears the flag and leaves regularGame unchanged.
					if (this.usingNonPersistant)
						this.regularGame = null;

					this.Invalidate();
				}
				catch(Exception ex)
				{
				}
			}
		}

		public override object EditValue
		{
			get
			{
				if (this.nonPersistantGame != null)
					return this.nonPersistantGame;
				else if (this.regularGame != null)
					return this.regularGame;
				return null;
			}
			set
			{
				try
				{
					// Any other value, including null, falls to the last branch and clears both
					// games.
					if (value is Game)
					{
						this.RegularGame = (Game)value;
						this.Invalidate();
					}
					else if (value is GameEX)
					{
						this.NonPersistantGame = (GameEX)value;
						this.Invalidate();
					}
					else
					{
						this.NonPersistantGame = null;
						this.RegularGame = null;
					}
				}
				catch(Exception ex)
				{
				}
			}
		}
	}
}
