/*
 * PokerStatistics.c - the project's native odds engine (PokerStatistics.dll on Windows,
 * libPokerStatistics.so under Mono), called from PokerUI/src/PokerStatistics.cs:
 *   - hand evaluation: the best five of five to seven cards;
 *   - exact enumeration of the cards still to come on the flop and on the turn
 *     (Calculate{Flop,Turn,River}CombinationProbabilities);
 *   - Monte Carlo simulation of the showdown against known and unknown hands (Simulate).
 *
 * Conventions shared with the C# side:
 *   card id  suit*13 + face - 1: suits S=0 C=1 D=2 H=3, faces 2..14 (ace 14), so ids 1..52.
 *   hand     the packed int that Combination.cs reads: card k (k = 1..5) has its face in bits
 *            16-4(k-1) .. 19-4(k-1) and its suit in bits 28-2(k-1) .. 29-2(k-1). Cards come in
 *            reading order: the deciding group first (quads, trips, higher pair, lower pair),
 *            then kickers high to low; straights and flushes high to low, the wheel as
 *            5 4 3 2 A. CARD_COMBINATION's flag bits 30/31 are left 0 (it recomputes them).
 *   type     CombinationType: 1 royal flush .. 10 high card (lower = stronger).
 *   rank     the hand's place among the 7462 distinct five-card hand values:
 *            1 = royal flush .. 7462 = 7-5-4-3-2 unsuited (lower = stronger, like type);
 *            0 = no hand.
 *
 * Build: gcc -O2 -shared -fPIC -o libPokerStatistics.so PokerStatistics.c
 * All exports are plain C functions with undecorated names (cdecl on x86_64/arm64). A 32-bit
 * Windows build gets __stdcall, as the DllImport asks, and then needs a .def file to keep
 * the names undecorated.
 */
#include <stdint.h>
#include <stdlib.h>
#include <string.h>
#include <time.h>

#if defined(_WIN32)
#define EXPORT __declspec(dllexport)
#define CALLCONV __stdcall
#elif defined(__GNUC__)
#define EXPORT __attribute__((visibility("default")))
#define CALLCONV
#else
#define EXPORT
#define CALLCONV
#endif

/* One record per hand type, as COMBINATION_INFO in PokerStatistics.cs (Pack=4, 32 bytes). */
#pragma pack(push, 4)
typedef struct {
    int combinationType;             /* @0  CombinationType 1..9 */
    int bestCombination;             /* @4  packed hand */
    int bestCombinationRank;         /* @8 */
    double probability;              /* @12 0..1 */
    int opponentBestCombination;     /* @20 packed hand */
    int opponentBestCombinationRank; /* @24 0 = no opponent data */
    int outs;                        /* @28 */
} COMBINATION_INFO;
#pragma pack(pop)
typedef char combination_info_is_32_bytes[sizeof(COMBINATION_INFO) == 32 ? 1 : -1];

/* The callback returns nonzero when the user pressed Stop. */
typedef int (CALLCONV *NOTIFY)(int handsCount, int *pWinStatistics, int *pTieStatistics,
                               int playersCount, void *pParam);

/* ------------------------------------------------------------------------------------------
 * Hand evaluation.
 * A set of cards is a 64-bit mask: suit s owns bits 16*s .. 16*s+12, face f is bit f-2 there.
 * A hand value is category << 20 | five 4-bit faces (most significant first); a higher value
 * is a stronger hand, equal values tie.
 * ------------------------------------------------------------------------------------------ */
enum { HIGH, PAIR, TWOPAIR, TRIPS, STRAIGHT, FLUSH, FULLHOUSE, QUADS, STRFLUSH };
#define TOTAL_RANKS 7462

typedef uint64_t u64;

static int face_of(int id) { return id - 13 * ((id - 1) / 13) + 1; }
static int suit_of(int id) { return (id - 1) / 13; }
static u64 card_bit(int id) { return (u64)1 << (16 * suit_of(id) + face_of(id) - 2); }

static int count_bits(unsigned m) { int n = 0; while (m) { m &= m - 1; n++; } return n; }
static int top_bit(unsigned m) { int b = 12; while (b > 0 && !((m >> b) & 1)) b--; return b; }

/* Appends the faces of the n highest bits of m to v as nibbles. */
static int kickers(unsigned m, int n, int v)
{
    while (n-- > 0) {
        int b = top_bit(m);
        v = (v << 4) | (m ? b + 2 : 0);
        m &= ~(1u << b);
    }
    return v;
}

/* Top face (5..14) of the highest straight in a face mask, or 0. */
static int straight_top(unsigned m)
{
    unsigned w = (m << 1) | ((m >> 12) & 1); /* bit f-1 = face f; bit 0 = ace played low */
    int f;
    for (f = 14; f >= 5; f--)
        if (((w >> (f - 5)) & 0x1F) == 0x1F) return f;
    return 0;
}

/* Value of the best five-card hand within a mask of five to seven cards. */
static int eval_mask(u64 h)
{
    unsigned s0 = (unsigned)h & 0x1FFF, s1 = (unsigned)(h >> 16) & 0x1FFF;
    unsigned s2 = (unsigned)(h >> 32) & 0x1FFF, s3 = (unsigned)(h >> 48) & 0x1FFF;
    unsigned all = s0 | s1 | s2 | s3;
    unsigned two = (s0 & s1) | (s2 & s3) | ((s0 | s1) & (s2 | s3)); /* faces held 2+ times */
    unsigned three = (s0 & s1 & (s2 | s3)) | (s2 & s3 & (s0 | s1));  /* faces held 3+ times */
    unsigned four = s0 & s1 & s2 & s3;
    unsigned flush = count_bits(s0) >= 5 ? s0 : count_bits(s1) >= 5 ? s1
                   : count_bits(s2) >= 5 ? s2 : count_bits(s3) >= 5 ? s3 : 0;
    int t, p;

    if (flush && (t = straight_top(flush)) != 0) return STRFLUSH << 20 | t << 16;
    if (four) {
        t = top_bit(four);
        return QUADS << 20 | kickers(all & ~(1u << t), 1, t + 2) << 12;
    }
    if (three && (two & ~(1u << top_bit(three)))) {
        t = top_bit(three);
        p = top_bit(two & ~(1u << t));
        return FULLHOUSE << 20 | (t + 2) << 16 | (p + 2) << 12;
    }
    if (flush) return FLUSH << 20 | kickers(flush, 5, 0);
    if ((t = straight_top(all)) != 0) return STRAIGHT << 20 | t << 16;
    if (three) {
        t = top_bit(three);
        return TRIPS << 20 | kickers(all & ~(1u << t), 2, t + 2) << 8;
    }
    if (two) {
        t = top_bit(two);
        p = two & ~(1u << t);
        if (p) {
            p = top_bit(p);
            return TWOPAIR << 20 | kickers(all & ~(1u << t) & ~(1u << p), 1, (t + 2) << 4 | (p + 2)) << 8;
        }
        return PAIR << 20 | kickers(all & ~(1u << t), 3, t + 2) << 4;
    }
    return HIGH << 20 | kickers(all, 5, 0);
}

/* CombinationType of a hand value: 1 royal flush .. 10 high card. */
static int value_type(int v)
{
    if (v >> 20 == STRFLUSH) return ((v >> 16) & 15) == 14 ? 1 : 2;
    return 10 - (v >> 20);
}

/* All 7462 distinct five-card values, ascending; built on first use. */
static int rank_table[TOTAL_RANKS];
static int rank_table_size;

static int compare_ints(const void *a, const void *b)
{
    int x = *(const int *)a, y = *(const int *)b;
    return x < y ? -1 : x > y;
}

static void build_rank_table(void)
{
    int table[TOTAL_RANKS], f[5], n = 0, i;
    /* every multiset of five faces (no face five times): suits 0,1,2,3,0 by position never
       make a flush and keep equal faces apart; five different faces also come as a flush */
    for (f[0] = 0; f[0] < 13; f[0]++)
    for (f[1] = f[0]; f[1] < 13; f[1]++)
    for (f[2] = f[1]; f[2] < 13; f[2]++)
    for (f[3] = f[2]; f[3] < 13; f[3]++)
    for (f[4] = f[3]; f[4] < 13; f[4]++) {
        u64 h = 0, fl = 0;
        if (f[0] == f[4]) continue;
        for (i = 0; i < 5; i++) {
            h |= (u64)1 << (16 * (i % 4) + f[i]);
            fl |= (u64)1 << f[i];
        }
        if (n < TOTAL_RANKS) table[n++] = eval_mask(h);
        if (f[0] < f[1] && f[1] < f[2] && f[2] < f[3] && f[3] < f[4] && n < TOTAL_RANKS)
            table[n++] = eval_mask(fl);
    }
    /* built aside and copied, so a second thread building at the same time is harmless */
    qsort(table, n, sizeof(int), compare_ints);
    memcpy(rank_table, table, sizeof table);
    rank_table_size = n;
}

/* Rank of a hand value: 1 = best .. 7462 = worst; 0 for no hand. */
static int value_rank(int v)
{
    int lo = 0, hi;
    if (v < 0) return 0;
    if (rank_table_size != TOTAL_RANKS) build_rank_table();
    hi = rank_table_size - 1;
    while (lo < hi) {
        int mid = (lo + hi) / 2;
        if (rank_table[mid] < v) lo = mid + 1; else hi = mid;
    }
    return TOTAL_RANKS - lo;
}

/* Picks the best five of n (5..7) cards and packs them in reading order; 0 if n < 5. */
static int pack_best_five(const int *cards, int n)
{
    int best[5], key[5], c[5], a, b, d, e, g, i, j, bestValue = -1, packed = 0, wheel;
    for (a = 0; a < n; a++) for (b = a + 1; b < n; b++) for (d = b + 1; d < n; d++)
    for (e = d + 1; e < n; e++) for (g = e + 1; g < n; g++) {
        int v = eval_mask(card_bit(cards[a]) | card_bit(cards[b]) | card_bit(cards[d])
                          | card_bit(cards[e]) | card_bit(cards[g]));
        if (v > bestValue) {
            bestValue = v;
            best[0] = cards[a]; best[1] = cards[b]; best[2] = cards[d];
            best[3] = cards[e]; best[4] = cards[g];
        }
    }
    if (bestValue < 0) return 0;
    /* order: more cards of the same face first, then higher face; in a wheel the ace is 1 */
    wheel = (bestValue >> 20 == STRAIGHT || bestValue >> 20 == STRFLUSH) && ((bestValue >> 16) & 15) == 5;
    for (i = 0; i < 5; i++) {
        int same = 0, f = face_of(best[i]);
        for (j = 0; j < 5; j++) same += face_of(best[j]) == f;
        key[i] = same * 16 + (wheel && f == 14 ? 1 : f);
        c[i] = best[i];
    }
    for (i = 1; i < 5; i++)
        for (j = i; j > 0 && key[j] > key[j - 1]; j--) {
            int t = key[j]; key[j] = key[j - 1]; key[j - 1] = t;
            t = c[j]; c[j] = c[j - 1]; c[j - 1] = t;
        }
    for (i = 0; i < 5; i++)
        packed |= face_of(c[i]) << (16 - 4 * i) | suit_of(c[i]) << (28 - 2 * i);
    return packed;
}

/* A hand found during enumeration: its value and the (up to seven) cards it came from. */
typedef struct { int value; int n; int card[7]; } Hand;

static void hand_clear(Hand *h) { h->value = -1; h->n = 0; }

static void hand_keep(Hand *h, int value, const int *cards, int n, int extra1, int extra2)
{
    if (value <= h->value) return;
    h->value = value;
    memcpy(h->card, cards, n * sizeof(int));
    h->n = n;
    if (extra1) h->card[h->n++] = extra1;
    if (extra2) h->card[h->n++] = extra2;
}

static void hand_out(const Hand *h, int *pHand, int *pRank)
{
    if (pHand) *pHand = h->value < 0 ? 0 : pack_best_five(h->card, h->n);
    if (pRank) *pRank = value_rank(h->value);
}

/* Card ids in 1..52 and all different. */
static int cards_valid(const int *cards, int n)
{
    u64 seen = 0;
    int i;
    for (i = 0; i < n; i++) {
        if (cards[i] < 1 || cards[i] > 52 || (seen & card_bit(cards[i]))) return 0;
        seen |= card_bit(cards[i]);
    }
    return 1;
}

/* ------------------------------------------------------------------------------------------
 * Exact enumeration.
 * street() deals every combination of `deal` (0, 1 or 2) unseen cards onto the board. For each
 * such runout it evaluates the player (hole + board) and the strongest hand any opponent can
 * hold there (every pair of the remaining unseen cards + board). It keeps the player's and the
 * opponents' best over all runouts and, when info is given, fills the nine records for
 * CombinationType 1..9:
 *   probability  share of runouts after which the player holds AT LEAST that type;
 *   outs         number of those runouts (= next cards that give it, when one card is dealt);
 *   best...      the player's best hand of EXACTLY that type over those runouts (if no runout
 *                gives exactly that type, the nearest stronger type that occurs);
 *   opponent...  the strongest hand an opponent can hold on those same runouts;
 *   all but the type are 0 when the probability is 0.
 * Returns the number of runouts.
 * ------------------------------------------------------------------------------------------ */
static int street(const int *known, int nknown, int deal, Hand *player, Hand *opponent,
                  COMBINATION_INFO *info)
{
    int unseen[52], nu = 0, cards[7], id, i, j, a, b, t, total = 0, count[11];
    u64 knownMask = 0, unseenBit[52];
    Hand exact[11], exactOpp[11];

    for (i = 0; i < nknown; i++) knownMask |= card_bit(known[i]);
    for (id = 1; id <= 52; id++)
        if (!(knownMask & card_bit(id))) { unseenBit[nu] = card_bit(id); unseen[nu++] = id; }
    for (t = 0; t < 11; t++) { count[t] = 0; hand_clear(&exact[t]); hand_clear(&exactOpp[t]); }
    hand_clear(player);
    hand_clear(opponent);
    memcpy(cards, known, nknown * sizeof(int));

    for (i = 0; i < (deal ? nu : 1); i++)
    for (j = (deal == 2 ? i + 1 : 0); j < (deal == 2 ? nu : 1); j++) {
        u64 dealt = 0, board;
        int n = nknown, pv, ov = -1, oa = 0, ob = 0;
        if (deal >= 1) { cards[n++] = unseen[i]; dealt |= unseenBit[i]; }
        if (deal == 2) { cards[n++] = unseen[j]; dealt |= unseenBit[j]; }
        board = (knownMask & ~card_bit(known[0]) & ~card_bit(known[1])) | dealt;
        pv = eval_mask(knownMask | dealt);
        for (a = 0; a < nu; a++) {
            if (unseenBit[a] & dealt) continue;
            for (b = a + 1; b < nu; b++) {
                int v;
                if (unseenBit[b] & dealt) continue;
                v = eval_mask(board | unseenBit[a] | unseenBit[b]);
                if (v > ov) { ov = v; oa = unseen[a]; ob = unseen[b]; }
            }
        }
        total++;
        /* cards[0..1] are the hole cards, cards[2..n-1] the board of this runout */
        hand_keep(player, pv, cards, n, 0, 0);
        hand_keep(opponent, ov, cards + 2, n - 2, oa, ob);
        t = value_type(pv);
        count[t]++;
        hand_keep(&exact[t], pv, cards, n, 0, 0);
        hand_keep(&exactOpp[t], ov, cards + 2, n - 2, oa, ob);
    }

    if (info) {
        int atLeast = 0;
        for (t = 1; t <= 9; t++) {
            COMBINATION_INFO *r = &info[t - 1];
            int s = t;
            atLeast += count[t];
            memset(r, 0, sizeof *r);
            r->combinationType = t;
            if (atLeast == 0) continue;
            while (count[s] == 0) s--;
            r->probability = (double)atLeast / total;
            r->outs = atLeast;
            hand_out(&exact[s], &r->bestCombination, &r->bestCombinationRank);
            hand_out(&exactOpp[s], &r->opponentBestCombination, &r->opponentBestCombinationRank);
        }
    }
    return total;
}

static void clear_info(COMBINATION_INFO *info)
{
    int t;
    if (!info) return;
    memset(info, 0, 9 * sizeof *info);
    for (t = 1; t <= 9; t++) info[t - 1].combinationType = t;
}

static void put(int *p, int v) { if (p) *p = v; }

/* Flop known (hole + 3 board cards): the hands now, by the turn (47 runouts) and by the
   river (1081 runouts); nine records each for the turn and the river. pTotalHands = 1081. */
EXPORT void CALLCONV CalculateFlopCombinationProbabilities(int hand1, int hand2,
    int flop1, int flop2, int flop3,
    int *pCurrentHand, int *pCurrentHandRank, int *pTurnBestHand, int *pTurnBestHandRank,
    int *pRiverBestHand, int *pRiverBestHandRank,
    int *pOpponentsBestHand, int *pOpponentsBestHandRank,
    int *pTurnOpponentsBestHand, int *pTurnOpponentsBestHandRank,
    int *pRiverOpponentsBestHand, int *pRiverOpponentsBestHandRank, int *pTotalHands,
    COMBINATION_INFO *pTurnCombinationsInfo, COMBINATION_INFO *pRiverCombinationsInfo)
{
    int known[5];
    Hand player, opponent;
    known[0] = hand1; known[1] = hand2; known[2] = flop1; known[3] = flop2; known[4] = flop3;
    clear_info(pTurnCombinationsInfo);
    clear_info(pRiverCombinationsInfo);
    put(pTotalHands, 0); /* bad or repeated ids: nothing else is written */
    if (!cards_valid(known, 5)) return;
    street(known, 5, 0, &player, &opponent, NULL);
    hand_out(&player, pCurrentHand, pCurrentHandRank);
    hand_out(&opponent, pOpponentsBestHand, pOpponentsBestHandRank);
    street(known, 5, 1, &player, &opponent, pTurnCombinationsInfo);
    hand_out(&player, pTurnBestHand, pTurnBestHandRank);
    hand_out(&opponent, pTurnOpponentsBestHand, pTurnOpponentsBestHandRank);
    put(pTotalHands, street(known, 5, 2, &player, &opponent, pRiverCombinationsInfo));
    hand_out(&player, pRiverBestHand, pRiverBestHandRank);
    hand_out(&opponent, pRiverOpponentsBestHand, pRiverOpponentsBestHandRank);
}

/* Turn known: the hands now and by the river (46 runouts); nine river records.
   pTotalHands = 46. */
EXPORT void CALLCONV CalculateTurnCombinationProbabilities(int hand1, int hand2,
    int flop1, int flop2, int flop3, int turn,
    int *pCurrentHand, int *pCurrentHandRank, int *pRiverBestHand, int *pRiverBestHandRank,
    int *pOpponentsBestHand, int *pOpponentsBestHandRank,
    int *pRiverOpponentsBestHand, int *pRiverOpponentsBestHandRank, int *pTotalHands,
    COMBINATION_INFO *pRiverCombinationsInfo)
{
    int known[6];
    Hand player, opponent;
    known[0] = hand1; known[1] = hand2; known[2] = flop1; known[3] = flop2; known[4] = flop3;
    known[5] = turn;
    clear_info(pRiverCombinationsInfo);
    put(pTotalHands, 0);
    if (!cards_valid(known, 6)) return;
    street(known, 6, 0, &player, &opponent, NULL);
    hand_out(&player, pCurrentHand, pCurrentHandRank);
    hand_out(&opponent, pOpponentsBestHand, pOpponentsBestHandRank);
    put(pTotalHands, street(known, 6, 1, &player, &opponent, pRiverCombinationsInfo));
    hand_out(&player, pRiverBestHand, pRiverBestHandRank);
    hand_out(&opponent, pRiverOpponentsBestHand, pRiverOpponentsBestHandRank);
}

/* River known: the player's hand and the strongest hand an opponent can hold (over the 990
   pairs of unseen cards). pTotalHands = 1: the board is complete, nothing is dealt. */
EXPORT void CALLCONV CalculateRiverCombinationProbabilities(int hand1, int hand2,
    int flop1, int flop2, int flop3, int turn, int river,
    int *pCurrentHand, int *pCurrentHandRank, int *pOpponentsBestHand,
    int *pOpponentsBestHandRank, int *pTotalHands)
{
    int known[7], total = 0;
    Hand player, opponent;
    known[0] = hand1; known[1] = hand2; known[2] = flop1; known[3] = flop2; known[4] = flop3;
    known[5] = turn; known[6] = river;
    hand_clear(&player);
    hand_clear(&opponent);
    if (cards_valid(known, 7)) total = street(known, 7, 0, &player, &opponent, NULL);
    hand_out(&player, pCurrentHand, pCurrentHandRank);
    hand_out(&opponent, pOpponentsBestHand, pOpponentsBestHandRank);
    put(pTotalHands, total);
}

/* ------------------------------------------------------------------------------------------
 * Monte Carlo simulation.
 * ------------------------------------------------------------------------------------------ */

/* xorshift64* generator, one state per call. */
static uint64_t next_random(uint64_t *s)
{
    uint64_t x = *s;
    x ^= x >> 12; x ^= x << 25; x ^= x >> 27;
    *s = x;
    return x * 0x2545F4914F6CDD1DULL;
}

/* Uniform-enough integer in [0, n) (bias below 2^-32 for n <= 52). */
static int random_below(uint64_t *s, int n)
{
    return (int)(((next_random(s) >> 32) * (uint64_t)n) >> 32);
}

static uint64_t random_seed(void *salt)
{
    static uint64_t calls;
    uint64_t z = (uint64_t)time(NULL) ^ ((uint64_t)clock() << 20) ^ (uint64_t)(uintptr_t)salt
               ^ (++calls * 0x9E3779B97F4A7C15ULL);
    /* splitmix64 finaliser spreads the few changing bits over the whole state */
    z = (z ^ (z >> 30)) * 0xBF58476D1CE4E5B9ULL;
    z = (z ^ (z >> 27)) * 0x94D049BB133111EBULL;
    z ^= z >> 31;
    return z ? z : 0x2545F4914F6CDD1DULL;
}

/*
 * pPlayersCards: the player's two cards, then two for each opponent whose cards are known
 * (playersCardsCount ints, so playersCardsCount/2 known hands). pTableCards: 0..5 board cards.
 * playersInPot: the player and every opponent, including those with unknown cards, whose
 * cards are dealt at random like the missing board cards.
 * Each hand counts for every known hand a win (sole best hand) or a tie (best hand shared,
 * also with an unknown hand) in pWinStatistics/pTieStatistics (index 0 = player).
 * Every notifyHandsCount hands notify(handsLeft, win, tie, playersCardsCount/2, pParam) is
 * called; a nonzero return stops the run. *handsCount: hands to play on input, hands NOT
 * played on output. Invalid input (bad or repeated ids, too many players) plays nothing.
 */
EXPORT void CALLCONV Simulate(const int *pPlayersCards, int playersCardsCount,
    const int *pTableCards, int tableCardsCount, int playersInPot, int *handsCount,
    int notifyHandsCount, NOTIFY notify, void *pParam, int *pWinStatistics,
    int *pTieStatistics)
{
    int knownCount = playersCardsCount / 2, players, missing, need, deck[52], nd = 0;
    int used[64], value[26], i, k, left, played = 0;
    u64 table = 0, hole[26], usedMask = 0;
    uint64_t state = random_seed(&state);

    if (knownCount < 1 || !pPlayersCards || !pWinStatistics || !pTieStatistics || !handsCount)
        return;
    for (k = 0; k < knownCount; k++) pWinStatistics[k] = pTieStatistics[k] = 0;
    if (tableCardsCount < 0 || tableCardsCount > 5 || (tableCardsCount && !pTableCards)) return;
    players = playersInPot > knownCount ? playersInPot : knownCount;
    missing = 5 - tableCardsCount;
    need = missing + 2 * (players - knownCount);
    if (2 * knownCount + tableCardsCount + need > 52 || players > 26) return;

    for (i = 0; i < 2 * knownCount; i++) used[i] = pPlayersCards[i];
    for (i = 0; i < tableCardsCount; i++) used[2 * knownCount + i] = pTableCards[i];
    if (!cards_valid(used, 2 * knownCount + tableCardsCount)) return;
    for (i = 0; i < 2 * knownCount + tableCardsCount; i++) usedMask |= card_bit(used[i]);
    for (i = 0; i < tableCardsCount; i++) table |= card_bit(pTableCards[i]);
    for (k = 0; k < knownCount; k++)
        hole[k] = card_bit(pPlayersCards[2 * k]) | card_bit(pPlayersCards[2 * k + 1]);
    for (i = 1; i <= 52; i++)
        if (!(usedMask & card_bit(i))) deck[nd++] = i;

    for (left = *handsCount; left > 0; ) {
        u64 board = table;
        int best = -1, winners = 0;
        /* partial Fisher-Yates: deck[0..need-1] become the dealt cards */
        for (i = 0; i < need; i++) {
            int j = i + random_below(&state, nd - i), t = deck[i];
            deck[i] = deck[j]; deck[j] = t;
        }
        for (i = 0; i < missing; i++) board |= card_bit(deck[i]);
        for (k = 0; k < players; k++) {
            u64 h = k < knownCount ? hole[k]
                  : card_bit(deck[missing + 2 * (k - knownCount)])
                    | card_bit(deck[missing + 2 * (k - knownCount) + 1]);
            value[k] = eval_mask(board | h);
            if (value[k] > best) { best = value[k]; winners = 1; }
            else if (value[k] == best) winners++;
        }
        for (k = 0; k < knownCount; k++)
            if (value[k] == best) {
                if (winners == 1) pWinStatistics[k]++; else pTieStatistics[k]++;
            }
        left--;
        played++;
        if (notify && notifyHandsCount > 0 && played % notifyHandsCount == 0
            && notify(left, pWinStatistics, pTieStatistics, knownCount, pParam))
            break;
    }
    *handsCount = left;
}
