namespace TaldaLia.Bradefen.WebServices.Entities.DocuBoard.AntiVirus
{
    /// <summary>
    /// Kinds of g data web content category; the members are the ones the callers name.
    /// </summary>
    public enum GDataWebContentCategory
    {
    }
}
