namespace TaldaLia.Bradefen.WebServices.Entities.Administration.DataSecurity
{
    /// <summary>
    /// Kinds of data security clean up stats kind; the members are the ones the callers name.
    /// </summary>
    public enum DataSecurityCleanUpStatsKind
    {
    }
}
