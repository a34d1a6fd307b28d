namespace TaldaLia.Bradefen.WebServices.Entities.Accounts.ExtendedSearch
{
    /// <summary>
    /// Kinds of extended filter join; the members are the ones the callers name.
    /// </summary>
    public enum ExtendedFilterJoin
    {
        BusinessLine,
        ContactActivity,
        ContractCompact,
        CustomerProductMatrix,
        Interest,
        Product
    }
}
