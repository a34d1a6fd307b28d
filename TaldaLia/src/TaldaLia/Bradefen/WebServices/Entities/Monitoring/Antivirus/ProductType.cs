namespace TaldaLia.Bradefen.WebServices.Entities.Monitoring.Antivirus
{
    /// <summary>
    /// Kinds of product type; the members are the ones the callers name.
    /// </summary>
    public enum ProductType
    {
    }
}
