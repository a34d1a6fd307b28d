namespace Bradefen.Interfaces.Sales.Receipts
{
    /// <summary>
    /// Receipt item with planned duration in decimal hours, e.g. 1.5 for ninety minutes.
    /// </summary>
    public interface IReceiptItemWithPlannedDuration : IReceiptItemBase
    {
        decimal PlannedDurationInHours { get; set; }
    }
}
