using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using PokerProfile.Data;
using PokerProfile.Data.TableTypes;
using PokerProfileBuilder.Utils;

namespace PokerProfileBuilder.UI.ProfileBluffingConditionGrid
{
	/// <summary>
	/// Grid of playing styles: a row per bluffing situation, a column per table type.
	/// </summary>
	public class ProfileBluffingConditionGrid : PlayingStyleGrid
	{
		private KeyedItems<BluffingTypes, PlayingStyle> bluffingItems = null;

		public ProfileBluffingConditionGrid() : base(new BluffingTypes[] { BluffingTypes.FlopBlindJunk, BluffingTypes.FlopBlindSmallPair,
			BluffingTypes.FlopLateAllCheck, BluffingTypes.TurnLastNoBet, BluffingTypes.RiverLastAllCheck }, "string.profile.bluffingtypes")
		{
		}

		public KeyedItems<BluffingTypes, PlayingStyle> BluffingItems
		{
			get { return bluffingItems; }
			set
			{
				bluffingItems = value;
				SetItems(value);
			}
		}
	}

	/// <summary>
	/// Grid of the PlayingStyles of an items dictionary: a row per key, captioned by the string
	/// "captionId.(int)key", then the Default column and a column per table type of the table type
	/// settings current when the grid first gets items. A cell is the row's percentage for that column;
	/// editing it writes the style of that name and raises GridDataModified.
	/// </summary>
	public class PlayingStyleGrid : PokerProfileBuilder.UI.ExtendedDataGrid.ExtendedDataGrid
	{
		#region fields

		private Array keys;
		private string captionId;
		private IDictionary items = null;
		private int firstStyleColumn = 0;
		private bool isInSetData = false;

		#endregion

		#region events

		public event System.EventHandler GridDataModified;

		#endregion

		#region constructors

		/// <summary>
		/// Adds the caption column; a subclass adds its own columns after it.
		/// </summary>
		protected PlayingStyleGrid(Array keys, string captionId)
		{
			this.keys = keys;
			this.captionId = captionId;
			DataGridTextBoxColumn captionColumn = new DataGridTextBoxColumn();
			captionColumn.ReadOnly = true;
			AddColumn("Caption", typeof(string), StringTable.getString(captionId), 220, captionColumn);
			Table.ColumnChanged += new DataColumnChangeEventHandler(Table_ColumnChanged);
		}

		#endregion

		#region methods

		private void AddStyleColumns()
		{
			firstStyleColumn = Table.Columns.Count;
			AddColumn(PlayingStyle.DefaultStyleName, typeof(int), PlayingStyle.DefaultStyleName, 80, new PercentageColumn());
			TableTypesSettingsAdapter settings = TableTypesSettingsFactory.Instance.CurrentTableTypesSettings;
			if (settings != null)
			{
				foreach (TableType tableType in settings.TableTypesSettings.TableTypes)
				{
					AddColumn(tableType.Name, typeof(int), tableType.Name, 80, new PercentageColumn());
				}
			}
		}

		/// <summary>
		/// Shows items (not a copy), a row per key; null empties the grid. The table is filled
		/// unbound: a shown grid takes new columns only in part and fails on rows added while bound.
		/// </summary>
		protected void SetItems(IDictionary items)
		{
			isInSetData = true;
			this.items = items;
			DataSource = null;
			Table.Rows.Clear();
			if (items != null)
			{
				if (firstStyleColumn == 0)
				{
					AddStyleColumns();
				}
				foreach (object key in keys)
				{
					DataRow row = Table.NewRow();
					row[0] = StringTable.getString(captionId + "." + Convert.ToInt32(key));
					FillRow(row, items[key]);
					Table.Rows.Add(row);
				}
			}
			DataSource = Table;
			isInSetData = false;
		}

		/// <summary>
		/// The playing style shown for an item.
		/// </summary>
		protected virtual PlayingStyle GetPlayingStyle(object item)
		{
			return (PlayingStyle)item;
		}

		/// <summary>
		/// Writes the item into the row's cells; a table type without its own value shows Default.
		/// </summary>
		protected virtual void FillRow(DataRow row, object item)
		{
			for (int i = firstStyleColumn; i < Table.Columns.Count; i++)
			{
				row[i] = GetPlayingStyle(item).GetStyle(Table.Columns[i].ColumnName);
			}
		}

		/// <summary>
		/// Writes an edited cell into the item.
		/// </summary>
		protected virtual void WriteCell(object item, DataColumn column, object value)
		{
			GetPlayingStyle(item).Styles[column.ColumnName] = (int)value;
		}

		#endregion

		#region event handlers

		/// <summary>
		/// After a Default edit the row is shown again, as the table types without their own
		/// value follow Default.
		/// </summary>
		private void Table_ColumnChanged(object sender, DataColumnChangeEventArgs e)
		{
			if (!isInSetData && items != null && e.Column.Ordinal > 0)
			{
				object item = items[keys.GetValue(Table.Rows.IndexOf(e.Row))];
				WriteCell(item, e.Column, e.ProposedValue);
				if (e.Column.Ordinal == firstStyleColumn)
				{
					isInSetData = true;
					FillRow(e.Row, item);
					isInSetData = false;
				}
				if (GridDataModified != null)
				{
					GridDataModified(this, new System.EventArgs());
				}
			}
		}

		#endregion

		/// <summary>
		/// Column of percentages edited with a drop-down list of GetPercentagesList.
		/// </summary>
		private class PercentageColumn : DataGridTextBoxColumn
		{
			private ComboBox comboBox = new ComboBox();
			private CurrencyManager source = null;
			private int rowNum = -1;

			public PercentageColumn()
			{
				this.Format = "0'%'";
				comboBox.DropDownStyle = ComboBoxStyle.DropDownList;
				comboBox.Visible = false;
				comboBox.Items.AddRange(PercentageDecorator.GetPercentagesList().ToArray());
				comboBox.SelectionChangeCommitted += new EventHandler(comboBox_SelectionChangeCommitted);
			}

			protected override void Edit(CurrencyManager source, int rowNum, Rectangle bounds, bool readOnly, string instantText, bool cellIsVisible)
			{
				this.source = source;
				this.rowNum = rowNum;
				comboBox.Parent = this.DataGridTableStyle.DataGrid;
				comboBox.Bounds = bounds;
				comboBox.SelectedIndex = (int)GetColumnValueAtRow(source, rowNum) / 5;
				comboBox.Visible = cellIsVisible;
				comboBox.BringToFront();
				comboBox.Focus();
			}

			protected override void Abort(int rowNum)
			{
				comboBox.Visible = false;
			}

			protected override bool Commit(CurrencyManager dataSource, int rowNum)
			{
				comboBox.Visible = false;
				return true;
			}

			private void comboBox_SelectionChangeCommitted(object sender, EventArgs e)
			{
				SetColumnValueAtRow(source, rowNum, ((PercentageDecorator)comboBox.SelectedItem).Value);
				DataGridTableStyle.DataGrid.Invalidate();
			}
		}
	}
}
