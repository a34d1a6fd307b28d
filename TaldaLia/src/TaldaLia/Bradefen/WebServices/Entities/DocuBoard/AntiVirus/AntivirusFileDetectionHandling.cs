namespace TaldaLia.Bradefen.WebServices.Entities.DocuBoard.AntiVirus
{
    /// <summary>
    /// Kinds of antivirus file detection handling; the members are the ones the callers name.
    /// </summary>
    public enum AntivirusFileDetectionHandling
    {
    }
}
