namespace TaldaLia.Bradefen.WebServices.Entities.DataExchange.Exports
{
    /// <summary>
    /// Encoding of an exported file. The exports name UTF-8 and Windows-1252 in several spellings;
    /// those are one value each.
    /// </summary>
    public enum FileEncoding
    {
        Windows1252,
        Utf8,
        ISO_8859_1,
        ANSI = Windows1252,
        UTF8 = Utf8,
        UTF_8 = Utf8
    }
}
