namespace Bradefen.Interfaces.Sales.Receipts
{
    /// <summary>
    /// Receipt optionally linked to a campaign by nullable key.
    /// </summary>
    public interface IReceiptWithCampaign : IReceiptBase
    {
        int? CampaignI3D { get; set; }
    }
}
