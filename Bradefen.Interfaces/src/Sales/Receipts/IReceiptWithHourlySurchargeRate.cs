namespace Bradefen.Interfaces.Sales.Receipts
{
    /// <summary>
    /// Receipt optionally linked to an hourly surcharge rate by key.
    /// </summary>
    public interface IReceiptWithHourlySurchargeRate : IReceiptBase
    {
        int? HourlySurchargeRateI3D { get; set; }
    }
}
