/*
 * Lists table border line styles with explicit values, mixing decimal and hexadecimal literals in
 * one unbroken run.
 */
namespace Bradefen.Interfaces.DocuBoard.Documentation
{
    public enum DocumentationTableBorderLineStyle
    {
        /// <summary>
        /// Nil is -1 and is distinct from None, which is 0; a zero-initialized style reads as None.
        /// </summary>
        Nil = -1,
        None = 0,
        Single = 1,
        Thick = 2,
        Double = 3,
        Dotted = 4,
        Dashed = 5,
        DotDash = 6,
        DotDotDash = 7,
        Triple = 8,
        ThinThickSmallGap = 9,
        ThickThinSmallGap = 10,
        ThinThickThinSmallGap = 11,
        ThinThickMediumGap = 12,
        ThickThinMediumGap = 13,
        ThinThickThinMediumGap = 14,
        ThinThickLargeGap = 15,
        /// <summary>
        /// The hex literals continue the decimal sequence: 0x10 is 16 after ThinThickLargeGap 15,
        /// DashSmallGap 20 sits between 0x13 (19) and 0x15 (21), and Inset ends at 0x19, which is
        /// 25.
        /// </summary>
        ThickThinLargeGap = 0x10,
        ThinThickThinLargeGap = 0x11,
        Wave = 0x12,
        DoubleWave = 0x13,
        DashSmallGap = 20,
        DashDotStroked = 0x15,
        ThreeDEmboss = 0x16,
        ThreeDEngrave = 0x17,
        Outset = 0x18,
        Inset = 0x19
    }
}
