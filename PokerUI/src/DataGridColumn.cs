/*
 * Draws a read-only DataGrid column that shows either the plain cell text or, when a Seat is
 * attached, that seat's player header and its action icons. Paint reads the bound DataTable row;
 * for a seat, row 0 draws the player-type picture and the name, and later rows draw the actions
 * from the matching Seat list. Images come from folders beside the executable and are cached in
 * static fields shared by every column instance, so each successfully loaded file is read once per
 * process.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

namespace PokerUI
{
	public class DataGridColumn : System.Windows.Forms.DataGridColumnStyle
	{
		const string ActionsPath = @"Images/Actions";
		const string PlayerTypesPath = @"Images/PlayerTypes";


		/// <summary>
		/// Cached action icons, indexed by the PlayerAction value minus one, so only values 1
		/// through 8 fit; slots fill lazily on first use.
		/// </summary>
		static Image[] playerActionImages = new Image[8];

		/// <summary>
		/// Player type pictures, keyed by the picture name as passed in and not by the resolved
		/// path.
		/// </summary>
		static Hashtable playerTypeImages = new Hashtable();
		
		private Seat seat;

		private int preferredWidth = 75;

		private int preferredHeight = 16;

		public DataGridColumn()
		{
		}

		/// <summary>
		/// Looks first for Images/PlayerTypes/&lt;name&gt;.bmp beside the executable. Failing that,
		/// the name is taken as an absolute path or as a path relative to the executable folder.
		/// Returns null when the image cannot be loaded.
		/// </summary>
		static Image GetPlayerTypeImage(string pictureName)
		{
			string pathToCheck = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), PlayerTypesPath);
			pathToCheck = Path.Combine(pathToCheck, pictureName + ".bmp");
			
			if (!File.Exists(pathToCheck))
			{
				if (Path.IsPathRooted(pictureName))
				{
					pathToCheck = pictureName;
				}
				else
				{
					pathToCheck = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath),
						pictureName);
					pathToCheck = Shlwapi.PathCanonicalize(pathToCheck);
				}
			}

			// Only successful loads are stored; a failed load is swallowed and tried again on the
			// next paint.
			if (!playerTypeImages.ContainsKey(pictureName))
			{
				try
				{
					playerTypeImages[pictureName] = Image.FromFile(pathToCheck);
				}
				catch (Exception)
				{
				}
			}

			if (playerTypeImages.ContainsKey(pictureName))
			{
				return (Image)playerTypeImages[pictureName];
			}
			else
			{
				return null;
			}
		}

		static Image GetPlayerActionImage(PlayerAction playerAction)
		{
			// Unlike player type pictures, a load failure here is not caught and reaches the
			// caller, which is Paint.
			if (playerActionImages[((int)playerAction)-1] == null)
			{
				string fileName = null;
				switch (playerAction)
				{
					case PlayerAction.Bet:
						fileName = "bet.bmp";
						break;
					case PlayerAction.Raise:
						fileName = "raise.bmp";
						break;
					case PlayerAction.Check:
						fileName = "check.bmp";
						break;
					case PlayerAction.Fold:
						fileName = "fold.bmp";
						break;
					case PlayerAction.Call:
						fileName = "call.bmp";
						break;
					case PlayerAction.AllIn:
						fileName = "allin.bmp";
						break;
					case PlayerAction.BigBlind:
						fileName = "bb.bmp";
						break;
					case PlayerAction.SmallBlind:
						fileName = "sb.bmp";
						break;
				}
				
				string actionPath = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), ActionsPath);
				actionPath = Path.Combine(actionPath, fileName);
				playerActionImages[((int)playerAction)-1] = Image.FromFile(actionPath);
			}

			return playerActionImages[((int)playerAction)-1];
		}

		public int PreferredWidth
		{
			get { return preferredWidth; }
			set { preferredWidth = value; }
		}

		public int PreferredHeight
		{
			get { return preferredHeight; }
			set { preferredHeight = value; }
		}

		public Seat Seat
		{
			get { return seat; }
			set { seat = value; }
		}

		protected override int GetMinimumHeight()
		{
			return 0;
		}

		protected override Size GetPreferredSize(Graphics g, object value)
		{
			return new Size(PreferredWidth, PreferredHeight);
		}

		/// <summary>
		/// Edit does nothing and Commit always reports success, so the grid never opens an editor
		/// for this column.
		/// </summary>
		protected override void Edit(CurrencyManager source, int rowNum, Rectangle bounds, bool readOnly, string instantText, bool cellIsVisible)
		{
		}

		protected override void Abort(int rowNum)
		{
			Invalidate();
		}

		protected override bool Commit(CurrencyManager dataSource, int rowNum)
		{
			return true;
		}

		protected override int GetPreferredHeight(Graphics g, object value)
		{
			return PreferredHeight;
		}

		protected override void Paint(Graphics g, Rectangle bounds, CurrencyManager source, int rowNum)
		{
			Paint(g, bounds, source, rowNum, false);
		}

		protected override void Paint(Graphics g, Rectangle bounds, CurrencyManager source, int rowNum, bool alignToRight)
		{
			// The shorter Paint overloads end up here with a red background brush and a blue text
			// brush.
			Paint(g, bounds, source, rowNum, Brushes.Red, Brushes.Blue, alignToRight);
		}
		/// <summary>
		/// Requires the grid's DataSource to be a DataTable, since the cast fails for any other
		/// source. Without a seat, the cell value is drawn as text and DBNull is skipped.
		/// </summary>
		protected override void Paint(Graphics g, Rectangle bounds, CurrencyManager source, int rowNum, Brush backBrush, Brush foreBrush, bool alignToRight)
		{
			g.FillRectangle(backBrush, bounds);

			if (DataGridTableStyle.DataGrid.DataSource != null)
			{
				DataTable dt = (DataTable)DataGridTableStyle.DataGrid.DataSource;
				
				object value = dt.Rows[rowNum][this.MappingName];

				if (seat == null)
				{
					if (value != DBNull.Value)
					{
						StringFormat stringFormat = new StringFormat();
						stringFormat.Alignment = StringAlignment.Near;

						g.DrawString(value.ToString(), DataGridTableStyle.DataGrid.Font, foreBrush, bounds, stringFormat);
						stringFormat.Dispose();
					}
				}
				else
				{
					// Row 0 is the seat header; rows 1 and up map to seat.PlayerActions[rowNum-1],
					// so with four action lists only rows 1 to 4 are valid.
					if (rowNum == 0)
					{
						if (seat.PlayerName != null)
						{
							Rectangle rect = new Rectangle(bounds.Left, bounds.Top, bounds.Width, bounds.Height);
							
							if (seat.PlayerTypePicture != null)
							{
								Image playerTypeImage = GetPlayerTypeImage(seat.PlayerTypePicture);
								
								if (playerTypeImage != null)
								{
									// Centres the picture vertically: with bounds 16 high and a
									// picture 10 high, the top is bounds.Top + 3. A taller picture
									// starts at bounds.Top and is drawn clipped to the bounds
									// height, and its width is capped at the bounds height.
									int imageTop = bounds.Height-playerTypeImage.Height > 0 ? (bounds.Height-playerTypeImage.Height)/2+bounds.Top : bounds.Top;
									int imageWidth = playerTypeImage.Width > bounds.Height ? bounds.Height : playerTypeImage.Width;
									g.DrawImage(playerTypeImage, bounds.Left, imageTop, 
										imageWidth, bounds.Height >= playerTypeImage.Height ? playerTypeImage.Height : bounds.Height);

									// The name is drawn to the right of the picture, leaving a 1
									// pixel gap.
									rect = new Rectangle(bounds.Left+imageWidth+1, bounds.Top, bounds.Width-imageWidth-1, bounds.Height);
								}
							}
							StringFormat stringFormat = new StringFormat();
							stringFormat.Alignment = StringAlignment.Near;

							g.DrawString(seat.PlayerName, DataGridTableStyle.DataGrid.Font, foreBrush, rect, stringFormat);
							stringFormat.Dispose();
						}
					}
					else
					{
						int imageLeft = 0;
						// Icons are laid out left to right at their natural widths, each one
						// advancing imageLeft; they are not clipped to the cell width.
						foreach (PlayerAction playerAction in seat.PlayerActions[rowNum-1])
						{
							Image playerActionImage = GetPlayerActionImage(playerAction);
							
							int imageTop = bounds.Height-playerActionImage.Height > 0 ? (bounds.Height-playerActionImage.Height)/2+bounds.Top : bounds.Top;
							g.DrawImage(playerActionImage, bounds.Left+imageLeft, imageTop, 
								playerActionImage.Width, bounds.Height >= playerActionImage.Height ? playerActionImage.Height : bounds.Height);
							
							imageLeft += playerActionImage.Width;
						}
					}
				}
			}
		}
	}
}
