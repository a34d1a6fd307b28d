/*
 * Extends the asset row with article, quantity, price, timer, position and material group fields.
 * Each item therefore inherits the base Asset caption, its rules for unsupported kinds and the
 * derived sums.
 */
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Statistics.ContractEvaluation;

[DataContract]
public class DetailsEvaluationAssetItemDTO : DetailsEvaluationAssetDTO
{
    [DataMember]
    public string ArticleCode { get; set; }

    [DataMember]
    public string ArticleDescription { get; set; }

    [DataMember]
    public decimal Quantity { get; set; }

    [DataMember]
    public decimal AE { get; set; }

    [DataMember]
    public decimal Price { get; set; }

    [DataMember]
    public int TimerI3D { get; set; }

    [DataMember]
    public int InternalPosition { get; set; }

    [DataMember]
    public int MaterialGroup { get; set; }

    /// <summary>
    /// Not serialized. SumBalance 150 minus PurchaseBalance 100 gives 50.
    /// </summary>
    public decimal ProfitBalance => SumBalance - PurchaseBalance;
}
