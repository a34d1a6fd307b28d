/*
 * Data contract for one asset row in a contract evaluation, with computed properties on top of the
 * serialized sums. Asset maps AssetKind and Recalculation to a caption, and the profit and
 * difference properties subtract stored decimals on every read. The computed properties carry no
 * [DataMember], so they are not serialized, and a receiver recomputes them from the transferred
 * fields.
 */
using System;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Statistics.ContractEvaluation;

[DataContract]
public class DetailsEvaluationAssetDTO
{
    [DataMember]
    public int ContractI3D { get; set; }

    [DataMember]
    public int ContractNumber { get; set; }

    [DataMember]
    public DateTime? CalculatedFrom { get; set; }

    [DataMember]
    public DateTime? CalculatedTo { get; set; }

    [DataMember]
    public int AssetI3D { get; set; }

    [DataMember]
    public int AssetNumber { get; set; }

    [DataMember]
    public int AssetKind { get; set; }

    /// <summary>
    /// Recomputed on each read and never serialized.
    /// </summary>
    public string Asset
    {
        get
        {
            switch (AssetKind)
            {
                // For kind 4, a null Recalculation yields Rechnung, 0 yields VertragsRechnung, 1
                // yields AusgleichRechnung, and any other value yields an empty string.
                case 4:
                    if (!Recalculation.HasValue)
                        return "Rechnung";
                    if (Recalculation == 0)
                        return "VertragsRechnung";
                    if (Recalculation == 1)
                        return "AusgleichRechnung";
                    return string.Empty;
                case 6:
                    // Only a Recalculation of 1 selects AusgleichGutschrift; null, 0 or any other
                    // value give Gutschrift.
                    return Recalculation == 1 ? "AusgleichGutschrift" : "Gutschrift";
                case 10:
                    return "Ticket";
                case 3:
                    return "Lieferschein";
                default:
                    // Any AssetKind other than 4, 6, 10 or 3 throws, including the default 0, so
                    // code that reads Asset must only see those kinds.
                    throw new ArgumentException();
            }
        }
    }

    [DataMember]
    public string InvoiceAddress { get; set; }

    [DataMember]
    public string DeliveryAddress { get; set; }

    [DataMember]
    public DateTime? AssetDate { get; set; }

    [DataMember]
    public decimal SumComplete { get; set; }

    /// <summary>
    /// For example, SumComplete 1000 and SumBalance 150 give 850.
    /// </summary>
    public decimal SumCompleteWithoutBalance => SumComplete - SumBalance;

    [DataMember]
    public decimal Purchase { get; set; }

    /// <summary>
    /// Subtracts the full Purchase, not UsedPurchase, so SumComplete 1000 and Purchase 600 give
    /// 400.
    /// </summary>
    public decimal SumProfit => SumComplete - Purchase;

    [DataMember]
    public decimal SumCompleteService { get; set; }

    [DataMember]
    public decimal PurchaseService { get; set; }

    [DataMember]
    public decimal PurchaseBalance { get; set; }

    [DataMember]
    public decimal SumHourService { get; set; }

    public decimal SumProfitService => SumCompleteService - PurchaseService;

    /// <summary>
    /// Purchase 600 minus PurchaseBalance 100 gives 500.
    /// </summary>
    public decimal UsedPurchase => Purchase - PurchaseBalance;

    [DataMember]
    public decimal NoCalculableRevenue { get; set; }

    [DataMember]
    public decimal NoCalculableHour { get; set; }

    [DataMember]
    public decimal NoCalculabePurchase { get; set; }

    /// <summary>
    /// NoCalculableRevenue 300 minus NoCalculabePurchase 120 gives 180.
    /// </summary>
    public decimal NoCalculableProfit => NoCalculableRevenue - NoCalculabePurchase;

    [DataMember]
    public decimal SumBalance { get; set; }

    [DataMember]
    public int? Recalculation { get; set; }

    [DataMember]
    public bool CalculableTime { get; set; }

    [DataMember]
    public bool CalculatedTime { get; set; }
}
