namespace TaldaLia.Bradefen.WebServices.Entities.DocuBoard.AntiVirus
{
    /// <summary>
    /// Kinds of g data web content control status; the members are the ones the callers name.
    /// </summary>
    public enum GDataWebContentControlStatus
    {
    }
}
