/*
 * Lists hand kinds; Min and Max alias Quads and TopPairNutKickerNoBoard, bounding a range that
 * excludes Null.
 */
namespace PokerProfile.Data
{
    public enum HandTypes
    {
        Null,
        Quads,
        FullHouse,
        NutFlush,
        NonNutFlush,
        NutStraight,
        NonNutStraight,
        Trip,
        Set,
        TwoPairsNoBoard,
        TopPairNutKickerNoBoard,
        Min = Quads,
        Max = TopPairNutKickerNoBoard
    }
}
