/*
 * Represents a five-card poker hand as five face/suit slots plus flush and straight flags, ranks
 * it, and picks the best five cards from a five-card board and up to two hole cards. OrderCards
 * sorts the slots ascending and derives the flags. CombinationType calls it and classifies the
 * sorted pattern. OrderHand regroups the cards so the deciding ones sit in the high slots, and
 * CompareCombinations uses that layout to break ties through the packed Combination value.
 * GetBestCombination feeds every hole-card substitution through CompareCombinations, which
 * reorders its arguments' slots in place because CombinationType sorts them.
 */
using System;

namespace PokerUI
{
    /// <summary>
    /// A hand is five parallel slots: faceN and suitN always describe the same card, and every
    /// reordering below moves both together.
    /// </summary>
    public class CARD_COMBINATION
    {
        /// <summary>
        /// Slot faces start empty; once OrderCards has run they are ascending by FACE value, except
        /// for the ace-low straight, where the ace is moved to face1.
        /// </summary>
        public FACE face1 = FACE.FACE_EMPTY;
        public FACE face2 = FACE.FACE_EMPTY;
        public FACE face3 = FACE.FACE_EMPTY;
        public FACE face4 = FACE.FACE_EMPTY;
        public FACE face5 = FACE.FACE_EMPTY;
        /// <summary>
        /// Slot suits start empty; suitN is the suit of the card whose face is in faceN.
        /// </summary>
        public SUIT suit1 = SUIT.SUIT_EMPTY;
        public SUIT suit2 = SUIT.SUIT_EMPTY;
        public SUIT suit3 = SUIT.SUIT_EMPTY;
        public SUIT suit4 = SUIT.SUIT_EMPTY;
        public SUIT suit5 = SUIT.SUIT_EMPTY;
        //bit shifting->20-31
        //suit1->20-21
        //face1->0-3
        //suit2->22-23
        //face2->4-7
        //suit3->24-25
        //face3->8-11
        //suit4->26-27
        //face4->12-15
        //suit5->28-29
        //face5->16-19
        //flush->30
        //straight->31
        public bool flush = false;
        /// <summary>
        /// Both flags are derived data: OrderCards recomputes them from the five cards, so values
        /// copied in or decoded from a packed number are replaced on the next CombinationType or
        /// OrderHand call.
        /// </summary>
        public bool straight = false;
        /// <summary>
        /// Leaves every slot empty and both flags false; GetBestCombination fills the slots field
        /// by field.
        /// </summary>
        public CARD_COMBINATION()
        {
        }
        /// <summary>
        /// Unpacks a value produced by the Combination getter, restoring all ten slot fields and
        /// both flags.
        /// </summary>
        public CARD_COMBINATION(UInt32 combination)
        {
            this.Combination = combination;
        }
        /// <summary>
        /// Copies every field so the new object can be sorted or regrouped without touching the
        /// source; CompareCombinations and OrderHand rely on this to work on snapshots.
        /// </summary>
        public CARD_COMBINATION(CARD_COMBINATION combination)
        {
            face1 = combination.face1;
            face2 = combination.face2;
            face3 = combination.face3;
            face4 = combination.face4;
            face5 = combination.face5;
            suit1 = combination.suit1;
            suit2 = combination.suit2;
            suit3 = combination.suit3;
            suit4 = combination.suit4;
            suit5 = combination.suit5;
            flush = combination.flush;
            straight = combination.straight;
        }
        /// <summary>
        /// The getter hands back this same instance, not a copy; the setter copies all fields from
        /// value, so after the assignment the two objects share nothing and later edits to value do
        /// not show up here.
        /// </summary>
        public CARD_COMBINATION Card_Combination
        {
            get 
            {
                return this;
            }
            set
            {
                face1 = value.face1;
                face2 = value.face2;
                face3 = value.face3;
                face4 = value.face4;
                face5 = value.face5;
                suit1 = value.suit1;
                suit2 = value.suit2;
                suit3 = value.suit3;
                suit4 = value.suit4;
                suit5 = value.suit5;
                flush = value.flush;
                straight = value.straight;
            }
        }
        /// <summary>
        /// Packs the hand into 32 bits: faces take four bits each with face1 lowest and face5
        /// highest, suits take two bits each from bit 20, then flush and straight. Because suits
        /// sit above all faces, two hands with identical suits compare by face5 first, then face4,
        /// and so on.
        /// </summary>
        public UInt32 Combination
        {
            get
            {
                // Example: with face1 holding value 3, suit1 holding value 2 and every other field
                // 0, the result is (2 << 20) | 3, which is 0x200003.
                UInt32 combination = 0;
                combination |= ((UInt32)suit1 << 20);
                combination |= (UInt32)face1;
                combination |= ((UInt32)suit2 << 22);
                combination |= ((UInt32)face2 << 4);
                combination |= ((UInt32)suit3 << 24);
                combination |= ((UInt32)face3 << 8);
                combination |= ((UInt32)suit4 << 26);
                combination |= ((UInt32)face4 << 12);
                combination |= ((UInt32)suit5 << 28);
                combination |= ((UInt32)face5 << 16);
                // 1 << 30 is a positive int constant, so it can be OR-ed into the UInt32 without a
                // suffix.
                if (flush)
                    combination |= (1 << 30);
                // The 1u suffix is required: as an int constant, 1 << 31 is negative and has no
                // implicit conversion to UInt32.
                if (straight)
                    combination |= (1u << 31);
                return combination;
            }
            set
            {
                // Each suit is masked to two bits and each face to four bits, so values wider than
                // their field are cut off and a round trip through the packed form keeps only
                // those bits.
                suit1 = (SUIT)((value >> 20) & 3);
                face1 = (FACE)((value & 15));
                suit2 = (SUIT)((value >> 22) & 3);
                face2 = (FACE)((value >> 4) & 15);
                suit3 = (SUIT)((value >> 24) & 3);
                face3 = (FACE)((value >> 8) & 15);
                suit4 = (SUIT)((value >> 26) & 3);
                face4 = (FACE)((value >> 12) & 15);
                suit5 = (SUIT)((value >> 28) & 3);
                face5 = (FACE)((value >> 16) & 15);
                // Flush and straight come straight from bits 30 and 31 here; nothing checks them
                // against the decoded cards.
                flush = ((value >> 30) & 1) != 0 ? true : false;
                straight = ((value >> 31) & 1) != 0 ? true : false;
            }
        }
        /// <summary>
        /// Starts from the five board cards, then, for each hole card whose face is not empty,
        /// tries it in every board slot; with both hole cards it also tries every pair of slots.
        /// That is 1 + 5 + 5 + 10 = 21 five-card hands, all of the choices of five from seven. The
        /// winning hand is returned, and c1..c5 receive the chosen Card values in the slot order
        /// they were placed in.
        /// </summary>
        public static CARD_COMBINATION GetBestCombination(Card flop1, Card flop2, Card flop3,
            Card turn, Card river, Card card1, Card card2,
            ref Card c1, ref Card c2, ref Card c3, ref Card c4, ref Card c5)
        {
            // max holds the best hand so far and comb is a reusable candidate; the board hand is
            // the starting best, so the board cards themselves are never checked for an empty
            // face.
            CARD_COMBINATION max = new CARD_COMBINATION();
            CARD_COMBINATION comb = new CARD_COMBINATION();
            max.face1 = flop1.Face;
            max.suit1 = flop1.Suit;
            max.face2 = flop2.Face;
            max.suit2 = flop2.Suit;
            max.face3 = flop3.Face;
            max.suit3 = flop3.Suit;
            max.face4 = turn.Face;
            max.suit4 = turn.Suit;
            max.face5 = river.Face;
            max.suit5 = river.Suit;
            c1 = flop1;
            c2 = flop2;
            c3 = flop3;
            c4 = turn;
            c5 = river;
            // Single-substitution pass for card1: each block below replaces exactly one board slot
            // (flop1, flop2, flop3, turn, river in turn) and keeps the other four.
            if (card1.Face != FACE.FACE_EMPTY)
            {
                comb.face1 = card1.Face;
                comb.suit1 = card1.Suit;
                comb.face2 = flop2.Face;
                comb.suit2 = flop2.Suit;
                comb.face3 = flop3.Face;
                comb.suit3 = flop3.Suit;
                comb.face4 = turn.Face;
                comb.suit4 = turn.Suit;
                comb.face5 = river.Face;
                comb.suit5 = river.Suit;
                // A negative result means max ranks below comb. The test is strict, so on a tie
                // the earlier candidate stays. CombinationType inside the comparison sorts both
                // max and comb in place, which is harmless for comb because every slot is
                // rewritten before the next comparison.
                if (CompareCombinations(max, comb) < 0)
                {
                    // The setter copies comb's fields into max, so max does not alias comb and
                    // survives comb being overwritten by the next candidate.
                    max.Card_Combination = comb;
                    c1 = card1;
                    c2 = flop2;
                    c3 = flop3;
                    c4 = turn;
                    c5 = river;
                }
                comb.face1 = flop1.Face;
                comb.suit1 = flop1.Suit;
                comb.face2 = card1.Face;
                comb.suit2 = card1.Suit;
                comb.face3 = flop3.Face;
                comb.suit3 = flop3.Suit;
                comb.face4 = turn.Face;
                comb.suit4 = turn.Suit;
                comb.face5 = river.Face;
                comb.suit5 = river.Suit;
                if (CompareCombinations(max, comb) < 0)
                {
                    max.Card_Combination = comb;
                    c1 = flop1;
                    c2 = card1;
                    c3 = flop3;
                    c4 = turn;
                    c5 = river;
                }
                comb.face1 = flop1.Face;
                comb.suit1 = flop1.Suit;
                comb.face2 = flop2.Face;
                comb.suit2 = flop2.Suit;
                comb.face3 = card1.Face;
                comb.suit3 = card1.Suit;
                comb.face4 = turn.Face;
                comb.suit4 = turn.Suit;
                comb.face5 = river.Face;
                comb.suit5 = river.Suit;
                if (CompareCombinations(max, comb) < 0)
                {
                    max.Card_Combination = comb;
                    c1 = flop1;
                    c2 = flop2;
                    c3 = card1;
                    c4 = turn;
                    c5 = river;
                }
                comb.face1 = flop1.Face;
                comb.suit1 = flop1.Suit;
                comb.face2 = flop2.Face;
                comb.suit2 = flop2.Suit;
                comb.face3 = flop3.Face;
                comb.suit3 = flop3.Suit;
                comb.face4 = card1.Face;
                comb.suit4 = card1.Suit;
                comb.face5 = river.Face;
                comb.suit5 = river.Suit;
                if (CompareCombinations(max, comb) < 0)
                {
                    max.Card_Combination = comb;
                    c1 = flop1;
                    c2 = flop2;
                    c3 = flop3;
                    c4 = card1;
                    c5 = river;
                }
                comb.face1 = flop1.Face;
                comb.suit1 = flop1.Suit;
                comb.face2 = flop2.Face;
                comb.suit2 = flop2.Suit;
                comb.face3 = flop3.Face;
                comb.suit3 = flop3.Suit;
                comb.face4 = turn.Face;
                comb.suit4 = turn.Suit;
                comb.face5 = card1.Face;
                comb.suit5 = card1.Suit;
                if (CompareCombinations(max, comb) < 0)
                {
                    max.Card_Combination = comb;
                    c1 = flop1;
                    c2 = flop2;
                    c3 = flop3;
                    c4 = turn;
                    c5 = card1;
                }
            }
            // The same five single substitutions for card2. They run even when card1 is empty, so
            // a lone second hole card is still considered.
            if (card2.Face != FACE.FACE_EMPTY)
            {
                comb.face1 = card2.Face;
                comb.suit1 = card2.Suit;
                comb.face2 = flop2.Face;
                comb.suit2 = flop2.Suit;
                comb.face3 = flop3.Face;
                comb.suit3 = flop3.Suit;
                comb.face4 = turn.Face;
                comb.suit4 = turn.Suit;
                comb.face5 = river.Face;
                comb.suit5 = river.Suit;
                if (CompareCombinations(max, comb) < 0)
                {
                    max.Card_Combination = comb;
                    c1 = card2;
                    c2 = flop2;
                    c3 = flop3;
                    c4 = turn;
                    c5 = river;
                }
                comb.face1 = flop1.Face;
                comb.suit1 = flop1.Suit;
                comb.face2 = card2.Face;
                comb.suit2 = card2.Suit;
                comb.face3 = flop3.Face;
                comb.suit3 = flop3.Suit;
                comb.face4 = turn.Face;
                comb.suit4 = turn.Suit;
                comb.face5 = river.Face;
                comb.suit5 = river.Suit;
                if (CompareCombinations(max, comb) < 0)
                {
                    max.Card_Combination = comb;
                    c1 = flop1;
                    c2 = card2;
                    c3 = flop3;
                    c4 = turn;
                    c5 = river;
                }
                comb.face1 = flop1.Face;
                comb.suit1 = flop1.Suit;
                comb.face2 = flop2.Face;
                comb.suit2 = flop2.Suit;
                comb.face3 = card2.Face;
                comb.suit3 = card2.Suit;
                comb.face4 = turn.Face;
                comb.suit4 = turn.Suit;
                comb.face5 = river.Face;
                comb.suit5 = river.Suit;
                if (CompareCombinations(max, comb) < 0)
                {
                    max.Card_Combination = comb;
                    c1 = flop1;
                    c2 = flop2;
                    c3 = card2;
                    c4 = turn;
                    c5 = river;
                }
                comb.face1 = flop1.Face;
                comb.suit1 = flop1.Suit;
                comb.face2 = flop2.Face;
                comb.suit2 = flop2.Suit;
                comb.face3 = flop3.Face;
                comb.suit3 = flop3.Suit;
                comb.face4 = card2.Face;
                comb.suit4 = card2.Suit;
                comb.face5 = river.Face;
                comb.suit5 = river.Suit;
                if (CompareCombinations(max, comb) < 0)
                {
                    max.Card_Combination = comb;
                    c1 = flop1;
                    c2 = flop2;
                    c3 = flop3;
                    c4 = card2;
                    c5 = river;
                }
                comb.face1 = flop1.Face;
                comb.suit1 = flop1.Suit;
                comb.face2 = flop2.Face;
                comb.suit2 = flop2.Suit;
                comb.face3 = flop3.Face;
                comb.suit3 = flop3.Suit;
                comb.face4 = turn.Face;
                comb.suit4 = turn.Suit;
                comb.face5 = card2.Face;
                comb.suit5 = card2.Suit;
                if (CompareCombinations(max, comb) < 0)
                {
                    max.Card_Combination = comb;
                    c1 = flop1;
                    c2 = flop2;
                    c3 = flop3;
                    c4 = turn;
                    c5 = card2;
                }
            }
            // Two-card substitutions: card1 always goes into the lower-numbered replaced slot and
            // card2 into the higher one, covering all ten slot pairs (1-2, 1-3, 1-4, 1-5, 2-3,
            // 2-4, 2-5, 3-4, 3-5, 4-5).
            if (card1.Face != FACE.FACE_EMPTY && card2.Face != FACE.FACE_EMPTY)
            {
                comb.face1 = card1.Face;
                comb.suit1 = card1.Suit;
                comb.face2 = card2.Face;
                comb.suit2 = card2.Suit;
                comb.face3 = flop3.Face;
                comb.suit3 = flop3.Suit;
                comb.face4 = turn.Face;
                comb.suit4 = turn.Suit;
                comb.face5 = river.Face;
                comb.suit5 = river.Suit;
                if (CompareCombinations(max, comb) < 0)
                {
                    max.Card_Combination = comb;
                    c1 = card1;
                    c2 = card2;
                    c3 = flop3;
                    c4 = turn;
                    c5 = river;
                }
                comb.face1 = card1.Face;
                comb.suit1 = card1.Suit;
                comb.face2 = flop2.Face;
                comb.suit2 = flop2.Suit;
                comb.face3 = card2.Face;
                comb.suit3 = card2.Suit;
                comb.face4 = turn.Face;
                comb.suit4 = turn.Suit;
                comb.face5 = river.Face;
                comb.suit5 = river.Suit;
                if (CompareCombinations(max, comb) < 0)
                {
                    max.Card_Combination = comb;
                    c1 = card1;
                    c2 = flop2;
                    c3 = card2;
                    c4 = turn;
                    c5 = river;
                }
                comb.face1 = card1.Face;
                comb.suit1 = card1.Suit;
                comb.face2 = flop2.Face;
                comb.suit2 = flop2.Suit;
                comb.face3 = flop3.Face;
                comb.suit3 = flop3.Suit;
                comb.face4 = card2.Face;
                comb.suit4 = card2.Suit;
                comb.face5 = river.Face;
                comb.suit5 = river.Suit;
                if (CompareCombinations(max, comb) < 0)
                {
                    max.Card_Combination = comb;
                    c1 = card1;
                    c2 = flop2;
                    c3 = flop3;
                    c4 = card2;
                    c5 = river;
                }
                comb.face1 = card1.Face;
                comb.suit1 = card1.Suit;
                comb.face2 = flop2.Face;
                comb.suit2 = flop2.Suit;
                comb.face3 = flop3.Face;
                comb.suit3 = flop3.Suit;
                comb.face4 = turn.Face;
                comb.suit4 = turn.Suit;
                comb.face5 = card2.Face;
                comb.suit5 = card2.Suit;
                if (CompareCombinations(max, comb) < 0)
                {
                    max.Card_Combination = comb;
                    c1 = card1;
                    c2 = flop2;
                    c3 = flop3;
                    c4 = turn;
                    c5 = card2;
                }
                comb.face1 = flop1.Face;
                comb.suit1 = flop1.Suit;
                comb.face2 = card1.Face;
                comb.suit2 = card1.Suit;
                comb.face3 = card2.Face;
                comb.suit3 = card2.Suit;
                comb.face4 = turn.Face;
                comb.suit4 = turn.Suit;
                comb.face5 = river.Face;
                comb.suit5 = river.Suit;
                if (CompareCombinations(max, comb) < 0)
                {
                    max.Card_Combination = comb;
                    c1 = flop1;
                    c2 = card1;
                    c3 = card2;
                    c4 = turn;
                    c5 = river;
                }
                comb.face1 = flop1.Face;
                comb.suit1 = flop1.Suit;
                comb.face2 = card1.Face;
                comb.suit2 = card1.Suit;
                comb.face3 = flop3.Face;
                comb.suit3 = flop3.Suit;
                comb.face4 = card2.Face;
                comb.suit4 = card2.Suit;
                comb.face5 = river.Face;
                comb.suit5 = river.Suit;
                if (CompareCombinations(max, comb) < 0)
                {
                    max.Card_Combination = comb;
                    c1 = flop1;
                    c2 = card1;
                    c3 = flop3;
                    c4 = card2;
                    c5 = river;
                }
                comb.face1 = flop1.Face;
                comb.suit1 = flop1.Suit;
                comb.face2 = card1.Face;
                comb.suit2 = card1.Suit;
                comb.face3 = flop3.Face;
                comb.suit3 = flop3.Suit;
                comb.face4 = turn.Face;
                comb.suit4 = turn.Suit;
                comb.face5 = card2.Face;
                comb.suit5 = card2.Suit;
                if (CompareCombinations(max, comb) < 0)
                {
                    max.Card_Combination = comb;
                    c1 = flop1;
                    c2 = card1;
                    c3 = flop3;
                    c4 = turn;
                    c5 = card2;
                }
                comb.face1 = flop1.Face;
                comb.suit1 = flop1.Suit;
                comb.face2 = flop2.Face;
                comb.suit2 = flop2.Suit;
                comb.face3 = card1.Face;
                comb.suit3 = card1.Suit;
                comb.face4 = card2.Face;
                comb.suit4 = card2.Suit;
                comb.face5 = river.Face;
                comb.suit5 = river.Suit;
                if (CompareCombinations(max, comb) < 0)
                {
                    max.Card_Combination = comb;
                    c1 = flop1;
                    c2 = flop2;
                    c3 = card1;
                    c4 = card2;
                    c5 = river;
                }
                comb.face1 = flop1.Face;
                comb.suit1 = flop1.Suit;
                comb.face2 = flop2.Face;
                comb.suit2 = flop2.Suit;
                comb.face3 = card1.Face;
                comb.suit3 = card1.Suit;
                comb.face4 = turn.Face;
                comb.suit4 = turn.Suit;
                comb.face5 = card2.Face;
                comb.suit5 = card2.Suit;
                if (CompareCombinations(max, comb) < 0)
                {
                    max.Card_Combination = comb;
                    c1 = flop1;
                    c2 = flop2;
                    c3 = card1;
                    c4 = turn;
                    c5 = card2;
                }
                comb.face1 = flop1.Face;
                comb.suit1 = flop1.Suit;
                comb.face2 = flop2.Face;
                comb.suit2 = flop2.Suit;
                comb.face3 = flop3.Face;
                comb.suit3 = flop3.Suit;
                comb.face4 = card1.Face;
                comb.suit4 = card1.Suit;
                comb.face5 = card2.Face;
                comb.suit5 = card2.Suit;
                if (CompareCombinations(max, comb) < 0)
                {
                    max.Card_Combination = comb;
                    c1 = flop1;
                    c2 = flop2;
                    c3 = flop3;
                    c4 = card1;
                    c5 = card2;
                }
            }
            // When at least one comparison ran, max's slots have been sorted by CombinationType,
            // so their order need not match c1..c5.
            return max;
        }
        /// <summary>
        /// Returns -1, 0 or 1. A negative result means comb1 ranks below comb2, as the tie-breaks
        /// below show: a lower straight or lower cards give -1. Hand types are compared first, then
        /// same-type hands are broken by cards.
        /// </summary>
        public static int CompareCombinations(CARD_COMBINATION comb1, CARD_COMBINATION comb2)
        {
            // Reading CombinationType sorts the caller's objects in place and refreshes their
            // flags before the types are read.
            CombinationType type1 = comb1.CombinationType;
            CombinationType type2 = comb2.CombinationType;
            // A greater CombinationType value gives -1, the same sign the tie-breaks use for the
            // weaker hand, so the enum is treated as ordered from strongest to weakest.
            if (type1 > type2)
                return -1;
            else if (type1 < type2)
                return 1;
            else
            {
                // Two royal flushes always tie, so no card comparison is needed.
                if (type1 == CombinationType.RoyalFlush)
                    return 0;
                // The copies absorb OrderHand's regrouping, so the caller's hands keep the plain
                // ascending order left by CombinationType.
                comb1 = new CARD_COMBINATION(comb1);
                comb1.OrderHand();
                comb2 = new CARD_COMBINATION(comb2);
                comb2.OrderHand();
                switch (type1)
                {
                    // OrderHand leaves straights untouched after sorting, so face1 is the lowest
                    // card, except in the ace-low straight, where OrderCards moved the ace there.
                    // An ace in face1 therefore marks the lowest possible straight: it loses to
                    // any other straight and ties another ace-low one.
                    case CombinationType.StraightFlush:
                    case CombinationType.Straight:
                        if (comb1.face1 == FACE.FACE_A && comb2.face1 != FACE.FACE_A)
                            return -1;
                        else if (comb1.face1 != FACE.FACE_A && comb2.face1 == FACE.FACE_A)
                            return 1;
                        else if (comb1.face1 == FACE.FACE_A && comb2.face1 == FACE.FACE_A)
                            return 0;
                        else if (comb1.face1 < comb2.face1)
                            return -1;
                        else if (comb1.face1 > comb2.face1)
                            return 1;
                        else
                            return 0;
                    // All other types, flush included, are decided by faces alone. Giving every
                    // slot the same suit and clearing flush leaves only the faces, and the
                    // straight bit, which is false for these types, to differ in the packed value.
                    default:
                        comb1.suit1 = SUIT.SUIT_S;
                        comb1.suit2 = SUIT.SUIT_S;
                        comb1.suit3 = SUIT.SUIT_S;
                        comb1.suit4 = SUIT.SUIT_S;
                        comb1.suit5 = SUIT.SUIT_S;
                        comb1.flush = false;
                        comb2.suit1 = SUIT.SUIT_S;
                        comb2.suit2 = SUIT.SUIT_S;
                        comb2.suit3 = SUIT.SUIT_S;
                        comb2.suit4 = SUIT.SUIT_S;
                        comb2.suit5 = SUIT.SUIT_S;
                        comb2.flush = false;
                        // OrderHand has put the deciding group in the top slots, so the packed
                        // comparison checks it first and then the kickers from high to low.
                        // Example: a pair of 8s with K, 5, 2 packs as [2,5,K,8,8] and one with Q,
                        // 4, 3 as [3,4,Q,8,8]; face5 and face4 match, K beats Q in face3, and 1 is
                        // returned.
                        UInt32 c1 = comb1.Combination;
                        UInt32 c2 = comb2.Combination;
                        if (c1 < c2)
                            return -1;
                        else if (c1 > c2)
                            return 1;
                        else
                            return 0;
                }
            }
        }
        /// <summary>
        /// Classifies the hand. This getter mutates the object: it sorts the slots and recomputes
        /// flush and straight before reading them.
        /// </summary>
        public CombinationType CombinationType
        {
            get
            {
                // Every pattern test below assumes ascending order. For example, four of a kind
                // can only occupy slots 1-4 or 2-5, and a pair must be in adjacent slots.
                OrderCards();
                // Tests run from strongest to weakest, so each later test only sees hands the
                // earlier ones rejected. That is why the pair-pair tests for two pairs cannot
                // match a full house, and why a hand matching nothing is HighCard.
                if (flush && straight)
                {
                    // A straight flush whose lowest card is a ten is ten to ace. The ace-low
                    // straight flush has the ace in face1, so it is never classified as royal.
                    if (face1 == FACE.FACE_T)
                        return CombinationType.RoyalFlush;
                    else
                        return CombinationType.StraightFlush;
                }
                else if (flush)
                    return CombinationType.Flush;
                else if (straight)
                    return CombinationType.Straight;
                else if (face1 == face2 && face1 == face3 && face1 == face4)
                    return CombinationType.FourOfAKind;
                else if (face2 == face3 && face2 == face4 && face2 == face5)
                    return CombinationType.FourOfAKind;
                else if (face1 == face2 && face1 == face3 && face4 == face5)
                    return CombinationType.FullHouse;
                else if (face1 == face2 && face3 == face4 && face3 == face5)
                    return CombinationType.FullHouse;
                else if (face1 == face2 && face1 == face3)
                    return CombinationType.ThreeOfAKind;
                else if (face2 == face3 && face2 == face4)
                    return CombinationType.ThreeOfAKind;
                else if (face3 == face4 && face3 == face5)
                    return CombinationType.ThreeOfAKind;
                else if (face1 == face2 && face3 == face4)
                    return CombinationType.TwoPairs;
                else if (face2 == face3 && face4 == face5)
                    return CombinationType.TwoPairs;
                else if (face1 == face2 && face4 == face5)
                    return CombinationType.TwoPairs;
                else if (face1 == face2)
                    return CombinationType.OnePair;
                else if (face2 == face3)
                    return CombinationType.OnePair;
                else if (face3 == face4)
                    return CombinationType.OnePair;
                else if (face4 == face5)
                    return CombinationType.OnePair;
                else
                    return CombinationType.HighCard;
            }
        }
        /// <summary>
        /// Sorts the hand, then regroups it so the group that decides ties fills the highest slots
        /// and the remaining kickers sit below it in ascending order. For example, quads go to
        /// slots 2-5 with the kicker in slot 1. Straights and flushes stay plainly ascending, and
        /// so does high card, because no branch matches it.
        /// </summary>
        public void OrderHand()
        {
            OrderCards();
            // Straights and flushes are compared on the sorted order as is: highest card in face5
            // for flushes, lowest card in face1 for straights.
            if (flush && straight)
                return;
            else if (flush)
                return;
            else if (straight)
                return;
            // Quads in slots 1-4 with a higher kicker in slot 5: rotate right by one so the kicker
            // lands in slot 1 and the quads fill slots 2-5.
            if (face1 == face2 && face1 == face3 && face1 == face4)
            {
                // A snapshot is taken before writing, because the rotation reads slots that have
                // already been overwritten.
                CARD_COMBINATION comb = new CARD_COMBINATION(this);
                face1 = comb.face5;
                face2 = comb.face1;
                face3 = comb.face2;
                face4 = comb.face3;
                face5 = comb.face4;
                suit1 = comb.suit5;
                suit2 = comb.suit1;
                suit3 = comb.suit2;
                suit4 = comb.suit3;
                suit5 = comb.suit4;
            }
            else if (face2 == face3 && face2 == face4 && face2 == face5)
            {
                // Quads already fill slots 2-5 with the lower kicker in slot 1, which is the
                // target layout.
                return;
            }
            else if (face1 == face2 && face1 == face3 && face4 == face5)
            {
                // Full house with trips low: moving the pair to slots 1-2 and the trips to 3-5
                // makes the trips decide ties first, then the pair.
                CARD_COMBINATION comb = new CARD_COMBINATION(this);
                face1 = comb.face4;
                face2 = comb.face5;
                face3 = comb.face1;
                face4 = comb.face2;
                face5 = comb.face3;
                suit1 = comb.suit4;
                suit2 = comb.suit5;
                suit3 = comb.suit1;
                suit4 = comb.suit2;
                suit5 = comb.suit3;
            }
            else if (face1 == face2 && face3 == face4 && face3 == face5)
            {
                // Full house with the pair low is already pair-then-trips.
                return;
            }
            else if (face1 == face2 && face1 == face3)
            {
                // Trips in slots 1-3: the two higher kickers move to slots 1-2, still ascending,
                // and the trips go to 3-5.
                CARD_COMBINATION comb = new CARD_COMBINATION(this);
                face1 = comb.face4;
                face2 = comb.face5;
                face3 = comb.face1;
                face4 = comb.face2;
                face5 = comb.face3;
                suit1 = comb.suit4;
                suit2 = comb.suit5;
                suit3 = comb.suit1;
                suit4 = comb.suit2;
                suit5 = comb.suit3;
            }
            else if (face2 == face3 && face2 == face4)
            {
                // Trips in slots 2-4 sit between the low kicker in slot 1 and the high kicker in
                // slot 5; the high kicker moves to slot 2, giving low kicker, high kicker, trips.
                CARD_COMBINATION comb = new CARD_COMBINATION(this);
                face1 = comb.face1;
                face2 = comb.face5;
                face3 = comb.face2;
                face4 = comb.face3;
                face5 = comb.face4;
                suit1 = comb.suit1;
                suit2 = comb.suit5;
                suit3 = comb.suit2;
                suit4 = comb.suit3;
                suit5 = comb.suit4;
            }
            else if (face3 == face4 && face3 == face5)
            {
                // Trips already in slots 3-5 with both kickers ascending below them.
                return;
            }
            else if (face1 == face2 && face3 == face4)
            {
                // Two pairs in slots 1-4 with the kicker highest: the kicker moves to slot 1,
                // giving kicker, low pair, high pair.
                CARD_COMBINATION comb = new CARD_COMBINATION(this);
                face1 = comb.face5;
                face2 = comb.face1;
                face3 = comb.face2;
                face4 = comb.face3;
                face5 = comb.face4;
                suit1 = comb.suit5;
                suit2 = comb.suit1;
                suit3 = comb.suit2;
                suit4 = comb.suit3;
                suit5 = comb.suit4;
            }
            else if (face2 == face3 && face4 == face5)
            {
                // The kicker is already lowest in slot 1, ahead of the low pair and the high pair.
                return;
            }
            else if (face1 == face2 && face4 == face5)
            {
                // Pairs in slots 1-2 and 4-5 with the kicker between them: the kicker moves to
                // slot 1 and the low pair shifts up to slots 2-3.
                CARD_COMBINATION comb = new CARD_COMBINATION(this);
                face1 = comb.face3;
                face2 = comb.face1;
                face3 = comb.face2;
                face4 = comb.face4;
                face5 = comb.face5;
                suit1 = comb.suit3;
                suit2 = comb.suit1;
                suit3 = comb.suit2;
                suit4 = comb.suit4;
                suit5 = comb.suit5;
            }
            else if (face1 == face2)
            {
                // Lowest pair in slots 1-2: the three higher kickers move down to slots 1-3 in
                // ascending order and the pair goes to 4-5.
                CARD_COMBINATION comb = new CARD_COMBINATION(this);
                face1 = comb.face3;
                face2 = comb.face4;
                face3 = comb.face5;
                face4 = comb.face1;
                face5 = comb.face2;
                suit1 = comb.suit3;
                suit2 = comb.suit4;
                suit3 = comb.suit5;
                suit4 = comb.suit1;
                suit5 = comb.suit2;
            }
            else if (face2 == face3)
            {
                // Pair in slots 2-3: slot 1 keeps the lowest kicker, the two high kickers move to
                // slots 2-3 and the pair to 4-5.
                CARD_COMBINATION comb = new CARD_COMBINATION(this);
                face1 = comb.face1;
                face2 = comb.face4;
                face3 = comb.face5;
                face4 = comb.face2;
                face5 = comb.face3;
                suit1 = comb.suit1;
                suit2 = comb.suit4;
                suit3 = comb.suit5;
                suit4 = comb.suit2;
                suit5 = comb.suit3;
            }
            else if (face3 == face4)
            {
                // Pair in slots 3-4: the highest kicker moves from slot 5 to slot 3 so the pair
                // ends up in 4-5.
                CARD_COMBINATION comb = new CARD_COMBINATION(this);
                face1 = comb.face1;
                face2 = comb.face2;
                face3 = comb.face5;
                face4 = comb.face3;
                face5 = comb.face4;
                suit1 = comb.suit1;
                suit2 = comb.suit2;
                suit3 = comb.suit5;
                suit4 = comb.suit3;
                suit5 = comb.suit4;
            }
            else if (face4 == face5)
            {
                // The pair is already the top two slots, above its three ascending kickers.
                return;
            }
        }
        /// <summary>
        /// Sorts the five slots by face with an odd-even transposition sort: five alternating
        /// phases of compare-and-swap on pairs (1,2)(3,4) and then (2,3)(4,5), which is enough to
        /// fully sort five entries. Swaps happen only on a strictly greater face, so equal faces
        /// keep their order. Afterwards it derives flush and straight and rewrites the ace-low
        /// straight with the ace first.
        /// </summary>
        public void OrderCards()
        {
            // Scratch hand for the phases that write into comb; the other phases write back into
            // this object's own fields.
            CARD_COMBINATION comb = new CARD_COMBINATION();
            // Phase 1 of 5: compare-and-swap slots 1-2 and 3-4 into comb, moving each suit with
            // its face.
            if (face1 > face2)
            {
                comb.face1 = face2;
                comb.face2 = face1;
                comb.suit1 = suit2;
                comb.suit2 = suit1;
            }
            else
            {
                comb.face1 = face1;
                comb.face2 = face2;
                comb.suit1 = suit1;
                comb.suit2 = suit2;
            }
            if (face3 > face4)
            {
                comb.face3 = face4;
                comb.face4 = face3;
                comb.suit3 = suit4;
                comb.suit4 = suit3;
            }
            else
            {
                comb.face3 = face3;
                comb.face4 = face4;
                comb.suit3 = suit3;
                comb.suit4 = suit4;
            }
            // Slot 5 has no partner in this phase and passes through unchanged.
            comb.face5 = face5;
            comb.suit5 = suit5;
            // Slot 1 has no partner in the (2,3)(4,5) phase, so it is written back as is.
            face1 = comb.face1;
            suit1 = comb.suit1;
            // Phase 2: compare-and-swap slots 2-3 and 4-5 from comb back into the fields.
            if (comb.face2 > comb.face3)
            {
                face2 = comb.face3;
                face3 = comb.face2;
                suit2 = comb.suit3;
                suit3 = comb.suit2;
            }
            else
            {
                face2 = comb.face2;
                face3 = comb.face3;
                suit2 = comb.suit2;
                suit3 = comb.suit3;
            }
            if (comb.face4 > comb.face5)
            {
                face4 = comb.face5;
                face5 = comb.face4;
                suit4 = comb.suit5;
                suit5 = comb.suit4;
            }
            else
            {
                face4 = comb.face4;
                face5 = comb.face5;
                suit4 = comb.suit4;
                suit5 = comb.suit5;
            }
            // Phases 3 and 4 repeat the same two steps on the partly sorted fields.
            if (face1 > face2)
            {
                comb.face1 = face2;
                comb.face2 = face1;
                comb.suit1 = suit2;
                comb.suit2 = suit1;
            }
            else
            {
                comb.face1 = face1;
                comb.face2 = face2;
                comb.suit1 = suit1;
                comb.suit2 = suit2;
            }
            if (face3 > face4)
            {
                comb.face3 = face4;
                comb.face4 = face3;
                comb.suit3 = suit4;
                comb.suit4 = suit3;
            }
            else
            {
                comb.face3 = face3;
                comb.face4 = face4;
                comb.suit3 = suit3;
                comb.suit4 = suit4;
            }
            comb.face5 = face5;
            comb.suit5 = suit5;
            face1 = comb.face1;
            suit1 = comb.suit1;
            if (comb.face2 > comb.face3)
            {
                face2 = comb.face3;
                face3 = comb.face2;
                suit2 = comb.suit3;
                suit3 = comb.suit2;
            }
            else
            {
                face2 = comb.face2;
                face3 = comb.face3;
                suit2 = comb.suit2;
                suit3 = comb.suit3;
            }
            if (comb.face4 > comb.face5)
            {
                face4 = comb.face5;
                face5 = comb.face4;
                suit4 = comb.suit5;
                suit5 = comb.suit4;
            }
            else
            {
                face4 = comb.face4;
                face5 = comb.face5;
                suit4 = comb.suit4;
                suit5 = comb.suit5;
            }
            // Phase 5 leaves the fully sorted hand in comb; its values are copied back only after
            // the flags and the ace-low case are worked out.
            if (face1 > face2)
            {
                comb.face1 = face2;
                comb.face2 = face1;
                comb.suit1 = suit2;
                comb.suit2 = suit1;
            }
            else
            {
                comb.face1 = face1;
                comb.face2 = face2;
                comb.suit1 = suit1;
                comb.suit2 = suit2;
            }
            if (face3 > face4)
            {
                comb.face3 = face4;
                comb.face4 = face3;
                comb.suit3 = suit4;
                comb.suit4 = suit3;
            }
            else
            {
                comb.face3 = face3;
                comb.face4 = face4;
                comb.suit3 = suit3;
                comb.suit4 = suit4;
            }
            comb.face5 = face5;
            comb.suit5 = suit5;
            // A flush needs all five suits equal.
            comb.flush = (comb.suit1 == comb.suit2 &&
                          comb.suit1 == comb.suit3 &&
                          comb.suit1 == comb.suit4 &&
                          comb.suit1 == comb.suit5);
            // A straight needs each face to be exactly one above the previous one, which relies on
            // consecutive FACE values differing by one. Example: 6,7,8,9,T gives four differences
            // of 1.
            comb.straight = ((int)comb.face2 - (int)comb.face1 == 1 &&
                             (int)comb.face3 - (int)comb.face2 == 1 &&
                             (int)comb.face4 - (int)comb.face3 == 1 &&
                             (int)comb.face5 - (int)comb.face4 == 1);
            // Sorted, the ace-low straight reads 2,3,4,5,A: the first four are consecutive but the
            // ace is not one above the 5, so it is detected separately.
            if (!comb.straight && comb.face1 == FACE.FACE_2 && comb.face5 == FACE.FACE_A &&
                             (int)comb.face2 - (int)comb.face1 == 1 &&
                             (int)comb.face3 - (int)comb.face2 == 1 &&
                             (int)comb.face4 - (int)comb.face3 == 1)
            {
                // The ace is moved in front of the 2 so that face1 marks this straight as the
                // lowest one, which CompareCombinations checks for.
                face1 = FACE.FACE_A;
                face2 = FACE.FACE_2;
                face3 = FACE.FACE_3;
                face4 = FACE.FACE_4;
                face5 = FACE.FACE_5;
                // Suits rotate with the faces: the ace's suit, from sorted slot 5, moves to slot 1
                // and the rest shift up by one.
                suit1 = comb.suit5;
                suit2 = comb.suit1;
                suit3 = comb.suit2;
                suit4 = comb.suit3;
                suit5 = comb.suit4;
                straight = true;
                flush = comb.flush;
                return;
            }
            // The usual case copies the sorted hand and its flags back unchanged.
            face1 = comb.face1;
            face2 = comb.face2;
            face3 = comb.face3;
            face4 = comb.face4;
            face5 = comb.face5;
            suit1 = comb.suit1;
            suit2 = comb.suit2;
            suit3 = comb.suit3;
            suit4 = comb.suit4;
            suit5 = comb.suit5;
            straight = comb.straight;
            flush = comb.flush;
        }
    }
}
