/*
 * Holds one table seat's player name, player type, picture name and four lists of actions; Clear
 * empties all of them but keeps the seat number.
 */
using System.Collections;

namespace PokerUI
{
	public class Seat
	{
		private int seatNumber;
		
		private string playerName;

		private string playerType;

		private string playerTypePicture;

		/// <summary>
		/// The four lists are created once and are only emptied by Clear, never replaced, so
		/// references handed out by PlayerActions stay valid.
		/// </summary>
		private ArrayList[] playerActions = new ArrayList[4];

		public Seat(int seatNumber)
		{
			this.seatNumber = seatNumber;
			
			for (int i=0;i<playerActions.Length;i++)
			{
				playerActions[i] = new ArrayList();
			}
		}
		
		public int SeatNumber
		{
			get { return seatNumber; }
		}
		
		public string PlayerName
		{
			get { return playerName; }
			set { playerName = value; }
		}

		public string PlayerType
		{
			get { return playerType; }
			set { playerType = value; }
		}

		public string PlayerTypePicture
		{
			get { return playerTypePicture; }
			set { playerTypePicture = value; }
		}

		public ArrayList[] PlayerActions
		{
			get { return playerActions; }
		}

		public void Clear()
		{
			playerName = null;
			playerType = null;
			playerTypePicture = null;

			for (int i=0;i<playerActions.Length;i++)
			{
				playerActions[i].Clear();
			}
		}
	}
}
