namespace Bradefen.BusinessLogic.Sales.CustomerAssets.Orders
{
    /// <summary>
    /// Selects which order mail setting an order mail applies.
    /// </summary>
    public enum MailSettingType
    {
        /// <summary>
        /// Reduzierter Mengen
        /// </summary>
        ReducedAmount,
        /// <summary>
        /// Direkten Versand anstoßen
        /// </summary>
        DirectDelivery
    }
}
