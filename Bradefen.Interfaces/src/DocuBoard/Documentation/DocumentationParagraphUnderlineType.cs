/*
 * Lists paragraph underline styles, numbered implicitly from None 0 through UnderlineWordsOnly 17,
 * so the declaration order fixes each value.
 */
namespace Bradefen.Interfaces.DocuBoard.Documentation
{
    public enum DocumentationParagraphUnderlineType
    {
        None = 0,
        Single,
        Dotted,
        Dashed,
        DashDotted,
        DashDotDotted,
        Double,
        HeavyWave,
        LongDashed,
        ThickSingle,
        ThickDotted,
        ThickDashed,
        ThickDashDotted,
        ThickDashDotDotted,
        ThickLongDashed,
        DoubleWave,
        Wave,
        UnderlineWordsOnly
    }
}
