using System;
using System.Collections;

namespace PokerUI.PokerProfileDebugger.Data
{
	/// <summary>
	/// This class holds all the data for the current advice session.
	/// </summary>
	public class AdviceHistory
	{
		/// <summary>
		/// The maximum number of entries saved before old ones are discarded for better performance
		/// </summary>
		private const int maxEntries = 1000;
	
		public event System.EventHandler AdviceHistoryChanged;
		public event System.EventHandler CurrentAdviceItemChanged;

		/// <summary>
		/// Get the current advice entry
		/// </summary>
		public AdviceHistoryEntry CurrentEntry
		{
			get {	return currentAdviceHistoryEntry;	}
		}

		/// <summary>
		/// Get the advice entry history
		/// </summary>
		public ArrayList HistoryEntries
		{
			// This is the live list, not a copy. Changes made through it bypass the size cap and
			// raise no event.
			get {	return arAdviceHistoryEntries;	}
		}

		/// <summary>
		/// Index 0 always holds the newest entry. Capacity is preset to maxEntries because the list
		/// never grows past that.
		/// </summary>
		private ArrayList arAdviceHistoryEntries = new ArrayList(maxEntries);
		private AdviceHistoryEntry currentAdviceHistoryEntry = null;


		public AdviceHistory()
		{
		}

		/// <summary>
		/// Add a new entry to the entry history
		/// If history is full it will get rid of entries from the end of the history
		/// </summary>
		/// <param name="entry"></param>
		public void AddAdviceHistoryEntry(AdviceHistoryEntry entry)
		{
			// add the new entry at the beginning of the history list so as to be the first one
			arAdviceHistoryEntries.Insert(0, entry);

			// when we reach max entries count get rid of oldest entries
			if (arAdviceHistoryEntries.Count > maxEntries)
			{
				// Each add inserts exactly one entry, so removing one entry keeps Count at no more
				// than maxEntries. The 1001st add drops the oldest entry.
				arAdviceHistoryEntries.RemoveAt( arAdviceHistoryEntries.Count - 1 );
			}		

			// Raised after trimming, so listeners never see more than maxEntries entries.
			OnAdviceHistoryChanged(new System.EventArgs());
		}

		/// <summary>
		// Update the current advce entry
		/// </summary>
		/// <param name="entry"></param>
		public void UpdateCurrentAdviceHistoryEntry(AdviceHistoryEntry entry)
		{
			currentAdviceHistoryEntry = entry;
			OnCurrentAdviceItemChanged(new System.EventArgs());
		}

		/// <summary>
		/// Clear all history entries
		/// </summary>
		public void Clear()
		{
			arAdviceHistoryEntries.Clear();
			// The current entry is dropped as well, so a later redraw has no row 0 to rebuild
			// from.
			currentAdviceHistoryEntry = null;
			OnAdviceHistoryChanged(new System.EventArgs());
		}

		protected virtual void OnAdviceHistoryChanged(System.EventArgs e) 
		{
			if (AdviceHistoryChanged != null)
			{
				AdviceHistoryChanged(this, e);
			}
		}

		protected virtual void OnCurrentAdviceItemChanged(System.EventArgs e) 
		{
			if (CurrentAdviceItemChanged != null)
			{
				CurrentAdviceItemChanged(this, e);
			}
		}

	}
}
