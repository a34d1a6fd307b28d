namespace TaldaLia.Bradefen.WebServices.Entities.DocuBoard.AntiVirus
{
    /// <summary>
    /// Kinds of antivirus product; the members are the ones the callers name.
    /// </summary>
    public enum AntivirusProduct
    {
    }
}
