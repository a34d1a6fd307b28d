namespace TaldaLia.Bradefen.WebServices.Entities.Mail.Templates
{
    /// <summary>
    /// Kinds of document type; the members are the ones the callers name.
    /// </summary>
    public enum DocumentType
    {
    }
}
