namespace TaldaLia.Bradefen.WebServices.Entities.DataExchange.EDI
{
    /// <summary>
    /// Kinds of external condition kind; the members are the ones the callers name.
    /// </summary>
    public enum ExternalConditionKind
    {
    }
}
