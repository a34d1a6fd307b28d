namespace Bradefen.Interfaces.Sales.Receipts
{
    /// <summary>
    /// Receipt with an optional delivery condition key and its text.
    /// </summary>
    public interface IReceiptWithDeliveryCondition : IReceiptBase
    {
        int? DeliveryConditionI3D { get; set; }
        string DeliveryConditionText { get; set; }
    }
}
