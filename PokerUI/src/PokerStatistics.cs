/*
 * Describes cards, hand strengths and per-combination records, and wraps a native statistics
 * library so managed callers can pass and receive plain arrays. Each public wrapper allocates
 * unmanaged buffers, calls the same-named native import with their pointers, copies the results
 * into new managed arrays and frees the buffers in reverse order of allocation. The imports and
 * wrappers share names and are told apart by parameter types: the imports take IntPtr buffers and
 * the wrappers take managed arrays. The river calculation has no wrapper and takes only ref ints,
 * so callers use its import directly.
 */
using System;
using System.Runtime.InteropServices;

namespace PokerUI
{
	public enum SUIT
	{	
		/// <summary>
		/// Empty suit is -1 because 0 is taken by SUIT_S, so a default-initialized SUIT field holds
		/// SUIT_S, not SUIT_EMPTY.
		/// </summary>
		SUIT_EMPTY	= -1,
		SUIT_S		= 0,
		SUIT_C		= 1,
		SUIT_D		= 2,
		SUIT_H		= 3
	}

	public enum FACE
	{
		/// <summary>
		/// Faces are numbered by rank value, 2 through 14 with the ace highest, so they compare
		/// directly; 1 is unused and 0 marks no card.
		/// </summary>
		FACE_EMPTY	= 0,
		FACE_2		= 2,
		FACE_3		= 3,
		FACE_4		= 4,
		FACE_5		= 5,
		FACE_6		= 6,
		FACE_7		= 7,
		FACE_8		= 8,
		FACE_9		= 9,
		FACE_T		= 10,
		FACE_J		= 11,
		FACE_Q		= 12,
		FACE_K		= 13,
		FACE_A		= 14
	}

	public enum CombinationType
	{
		/// <summary>
		/// Values rise as hands weaken: RoyalFlush is 1 and HighCard is 10, so a smaller nonzero
		/// value is the stronger class, and 0 means no combination.
		/// </summary>
		Null			= 0,
		RoyalFlush		= 1,
		StraightFlush	= 2,
		FourOfAKind		= 3,
		FullHouse		= 4,
		Flush			= 5,
		Straight		= 6,
		ThreeOfAKind    = 7,
		TwoPairs		= 8,
		OnePair			= 9,
		HighCard		= 10
	}

	/// <summary>
	/// Pack=4 puts the double at offset 12 rather than 16: the three 4-byte ints fill bytes 0 to
	/// 11, probability takes 12 to 19, and the last three ints end at 32, the layout the native
	/// records are read with.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, CharSet=CharSet.Unicode, Pack=4)]
	public struct COMBINATION_INFO
	{
		[MarshalAs(UnmanagedType.I4)]
		public CombinationType combinationType;
		[MarshalAs(UnmanagedType.I4)]
		public int bestCombination;
		[MarshalAs(UnmanagedType.I4)]
		public int bestCombinationRank;
		[MarshalAs(UnmanagedType.R8)]
		public Double probability;
		[MarshalAs(UnmanagedType.I4)]
		public int opponentBestCombination;
		[MarshalAs(UnmanagedType.I4)]
		public int opponentBestCombinationRank;
		[MarshalAs(UnmanagedType.I4)]
		public int outs;
	}

	/// <summary>
	/// Progress callback handed to the native Simulate; it receives raw pointers and a player
	/// count, and its bool result is returned to native code.
	/// </summary>
	public delegate bool NotifyCallback(int handsCount, IntPtr pWinStatistics, IntPtr pTieStatistics, 
		int playersCount, IntPtr param);
	public delegate bool SimulateNotifyCallback(int handsCount, int [] winStatistics, int [] tieStatistics, 
		int playersCount);

	public class PokerStatistics
	{
		[DllImport (@"PokerStatistics.dll", CharSet=CharSet.Unicode, SetLastError=false, ExactSpelling=true, CallingConvention=CallingConvention.StdCall)]
		public static extern void CalculateFlopCombinationProbabilities(int hand1, int hand2, int flop1, int flop2, int flop3, 
			ref int pCurrentHand, ref int pCurrentHandRank, ref int pTurnBestHand, ref int pTurnBestHandRank, ref int pRiverBestHand,
			ref int pRiverBestHandRank, ref int pOpponentsBestHand, ref int pOpponentsBestHandRank, ref int pTurnOpponentsBestHand, 
			ref int pTurnOpponentsBestHandRank, ref int pRiverOpponentsBestHand, ref int pRiverOpponentsBestHandRank, ref int pTotalHands,
			IntPtr pTurnCombinationsInfo, IntPtr pRiverCombinationsInfo);
		[DllImport (@"PokerStatistics.dll", CharSet=CharSet.Unicode, SetLastError=false, ExactSpelling=true, CallingConvention=CallingConvention.StdCall)]
		public static extern void CalculateTurnCombinationProbabilities(int hand1, int hand2, int flop1, int flop2, int flop3, int turn, 
			ref int pCurrentHand, ref int pCurrentHandRank, ref int pRiverBestHand, ref int pRiverBestHandRank, ref int pOpponentsBestHand, 
			ref int pOpponentsBestHandRank, ref int pRiverOpponentsBestHand, ref int pRiverOpponentsBestHandRank, ref int pTotalHands,
			IntPtr pRiverCombinationsInfo);
		[DllImport (@"PokerStatistics.dll", CharSet=CharSet.Unicode, SetLastError=false, ExactSpelling=true, CallingConvention=CallingConvention.StdCall)]
		public static extern void CalculateRiverCombinationProbabilities(int hand1, int hand2, int flop1, int flop2, int flop3, int turn,
			int river, ref int pCurrentHand, ref int pCurrentHandRank, ref int pOpponentsBestHand, ref int pOpponentsBestHandRank, ref int pTotalHands);

		[DllImport (@"PokerStatistics.dll", CharSet=CharSet.Unicode, SetLastError=false, ExactSpelling=true, CallingConvention=CallingConvention.StdCall)]
		public static extern void Simulate(IntPtr pPlayersCards, int playersCardsCount, IntPtr pTableCards, int tableCardsCount, 
			int playersInPot, ref int handsCount, int notifyHandsCount, NotifyCallback notifyCallback, IntPtr pParam, IntPtr pWinStatistics,
			IntPtr pTieStatistics);

		/// <summary>
		/// Members are all static, so instances can only be made by derived classes.
		/// </summary>
		protected PokerStatistics() {}

		public static void Simulate(int [] playersCards, int [] tableCards, int playersInPot, ref int handsCount, int notifyHandsCount, 
			NotifyCallback notifyCallback, IntPtr pParam, ref int [] winStatistics, ref int [] tieStatistics)
		{
			// Buffers hold 4-byte ints, and the win and tie buffers get one slot per two player
			// cards: 6 cards give 3 slots, and an odd count is truncated by integer division.
			int intSize = Marshal.SizeOf(typeof(Int32));
   			IntPtr pPlayersCards = Marshal.AllocCoTaskMem(intSize * playersCards.Length);
			if (pPlayersCards != IntPtr.Zero)
			{
				Marshal.Copy(playersCards, 0, pPlayersCards, playersCards.Length);
				IntPtr pTableCards = Marshal.AllocCoTaskMem(intSize * tableCards.Length);
				if (pTableCards != IntPtr.Zero)
				{
					Marshal.Copy(tableCards, 0, pTableCards, tableCards.Length); 
					IntPtr pWinStatistics = Marshal.AllocCoTaskMem(intSize * playersCards.Length / 2); 
					if (pWinStatistics != IntPtr.Zero)
					{
						IntPtr pTieStatistics = Marshal.AllocCoTaskMem(intSize * playersCards.Length / 2); 
						if (pTieStatistics != IntPtr.Zero)
						{
							// The native side writes the win and tie buffers and may write back
							// handsCount; notifyCallback and pParam are handed over unchanged.
							Simulate(pPlayersCards, playersCards.Length, pTableCards, tableCards.Length, playersInPot,
								ref handsCount, notifyHandsCount, notifyCallback, pParam, pWinStatistics, pTieStatistics);

							// The output arrays are replaced with fresh ones only after the native
							// call, so if an allocation check fails, winStatistics and
							// tieStatistics keep whatever the caller passed in.
							winStatistics = new int[playersCards.Length / 2];
							Marshal.Copy(pWinStatistics, winStatistics, 0, playersCards.Length / 2);
							tieStatistics = new int[playersCards.Length / 2];
							Marshal.Copy(pTieStatistics, tieStatistics, 0, playersCards.Length / 2);
							// Each buffer is freed in the block that allocated it, innermost
							// first, so a failed later allocation still frees the earlier ones.
							Marshal.FreeCoTaskMem(pTieStatistics);
						}
						Marshal.FreeCoTaskMem(pWinStatistics);
					}
					Marshal.FreeCoTaskMem(pTableCards);
				}
				Marshal.FreeCoTaskMem(pPlayersCards);
			}
		}

		public static void CalculateFlopCombinationProbabilities(int hand1, int hand2, int flop1, int flop2, int flop3, 
			ref int currentHand, ref int currentHandRank, ref int turnBestHand, ref int turnBestHandRank, ref int riverBestHand,
			ref int riverBestHandRank, ref int opponentsBestHand, ref int opponentsBestHandRank, ref int turnOpponentsBestHand, 
			ref int turnOpponentsBestHandRank, ref int riverOpponentsBestHand, ref int riverOpponentsBestHandRank, ref int totalHands,
			ref COMBINATION_INFO [] turnCombinationsInfo, ref COMBINATION_INFO [] riverCombinationsInfo)
		{
			// Size of one record, 32 bytes.
			int infoSize = Marshal.SizeOf(typeof(COMBINATION_INFO));
   			// Each results buffer holds 9 records of infoSize bytes, 288 bytes with the 32-byte
   			// layout; the native call fills them and they are then read back one record at a time.
   			IntPtr pTurnCombinationsInfo = Marshal.AllocCoTaskMem(infoSize * 9);
			if (pTurnCombinationsInfo != IntPtr.Zero)
			{
				IntPtr pRiverCombinationsInfo = Marshal.AllocCoTaskMem(infoSize * 9); 
				if (pRiverCombinationsInfo != IntPtr.Zero)
				{
					// Resolves to the IntPtr import; native code writes all the ref ints.
					CalculateFlopCombinationProbabilities(hand1, hand2, flop1, flop2, flop3, ref currentHand, ref currentHandRank, ref turnBestHand, 
						ref turnBestHandRank, ref riverBestHand, ref riverBestHandRank, ref opponentsBestHand, ref opponentsBestHandRank, 
						ref turnOpponentsBestHand, ref turnOpponentsBestHandRank, ref riverOpponentsBestHand, ref riverOpponentsBestHandRank, 
						ref totalHands, pTurnCombinationsInfo, pRiverCombinationsInfo);

					turnCombinationsInfo = new COMBINATION_INFO [9];
					// Walks the buffer infoSize bytes per record, so record 3 starts 96 bytes in;
					// ToInt64 keeps the address arithmetic whole in 64-bit processes.
					IntPtr pItemCombinationsInfo = pTurnCombinationsInfo;
					for (int i =0; i < turnCombinationsInfo.Length; i++)
					{
						turnCombinationsInfo[i] = (COMBINATION_INFO)Marshal.PtrToStructure(pItemCombinationsInfo, typeof(COMBINATION_INFO));
						pItemCombinationsInfo = new IntPtr(pItemCombinationsInfo.ToInt64() + infoSize);
					}

					// Same walk for the river buffer, restarting at its base address.
					riverCombinationsInfo = new COMBINATION_INFO [9];
					pItemCombinationsInfo = pRiverCombinationsInfo;
					for (int i =0; i < riverCombinationsInfo.Length; i++)
					{
						riverCombinationsInfo[i] = (COMBINATION_INFO)Marshal.PtrToStructure(pItemCombinationsInfo, typeof(COMBINATION_INFO));
						pItemCombinationsInfo = new IntPtr(pItemCombinationsInfo.ToInt64() + infoSize);
					}

					Marshal.FreeCoTaskMem(pRiverCombinationsInfo);
				}
				Marshal.FreeCoTaskMem(pTurnCombinationsInfo);
			}
		}

		public static void CalculateTurnCombinationProbabilities(int hand1, int hand2, int flop1, int flop2, int flop3, int turn, 
			ref int currentHand, ref int currentHandRank, ref int riverBestHand, ref int riverBestHandRank, ref int opponentsBestHand, 
			ref int opponentsBestHandRank, ref int riverOpponentsBestHand, ref int riverOpponentsBestHandRank, ref int totalHands,
			ref COMBINATION_INFO [] riverCombinationsInfo)
		{
			// Only river records are produced at the turn, so one 9-record buffer is enough;
			// reading and freeing follow the flop wrapper.
			int infoSize = Marshal.SizeOf(typeof(COMBINATION_INFO));
   			IntPtr pRiverCombinationsInfo = Marshal.AllocCoTaskMem(infoSize * 9); 
			if (pRiverCombinationsInfo != IntPtr.Zero)
			{
				CalculateTurnCombinationProbabilities(hand1, hand2, flop1, flop2, flop3, turn, ref currentHand, ref currentHandRank, ref riverBestHand, 
					ref riverBestHandRank, ref opponentsBestHand, ref opponentsBestHandRank, ref riverOpponentsBestHand, ref riverOpponentsBestHandRank, 
					ref totalHands, pRiverCombinationsInfo);

				riverCombinationsInfo = new COMBINATION_INFO [9];
				IntPtr pItemCombinationsInfo = pRiverCombinationsInfo;
				for (int i =0; i < riverCombinationsInfo.Length; i++)
				{
					riverCombinationsInfo[i] = (COMBINATION_INFO)Marshal.PtrToStructure(pItemCombinationsInfo, typeof(COMBINATION_INFO));
					pItemCombinationsInfo = new IntPtr(pItemCombinationsInfo.ToInt64() + infoSize);
				}

				Marshal.FreeCoTaskMem(pRiverCombinationsInfo);
			}
		}
	}
}
