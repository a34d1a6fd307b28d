namespace Bradefen.Gateway.DataExchange.BookKeeping;

/// <summary>
/// Reads parts of the coding line of a Swiss ESR payment slip, e.g. "0100003949753>120000000000234478943216899+ 010001628>":
/// the reference number stands between the first '>' and the following '+'.
/// </summary>
public static class FormatUtils
{
    /// <summary>
    /// The reference number of the coding line, or an empty string when the line holds none.
    /// </summary>
    public static string ExtractReferenceLineFromESRCodeLine(string codeLine)
    {
        return TryExtractReferenceLineFromESRCodeLine(codeLine, out string referenceLine) ? referenceLine : string.Empty;
    }

    public static bool TryExtractReferenceLineFromESRCodeLine(string codeLine, out string referenceLine)
    {
        referenceLine = string.Empty;
        int start = codeLine?.IndexOf('>') ?? -1;
        int end = start < 0 ? -1 : codeLine.IndexOf('+', start + 1);
        if (end < 0)
        {
            return false;
        }

        referenceLine = codeLine.Substring(start + 1, end - start - 1).Trim();
        return referenceLine.Length > 0;
    }
}
