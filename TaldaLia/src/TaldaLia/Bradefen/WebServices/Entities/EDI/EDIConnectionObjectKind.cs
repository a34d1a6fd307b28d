namespace TaldaLia.Bradefen.WebServices.Entities.EDI
{
    /// <summary>
    /// Kinds of edi connection object kind; the members are the ones the callers name.
    /// </summary>
    public enum EDIConnectionObjectKind
    {
    }
}
