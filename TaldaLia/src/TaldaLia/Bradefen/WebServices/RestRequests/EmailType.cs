namespace TaldaLia.Bradefen.WebServices.RestRequests
{
    /// <summary>
    /// Kinds of email type; the members are the ones the callers name.
    /// </summary>
    public enum EmailType
    {
    }
}
