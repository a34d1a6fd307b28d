using Bradefen.Data.Entities.DocuBoard;

namespace Bradefen.Data.Entities.Sales.CustomerAssets.Contracts;

/// <summary>
/// Links an article assignment to a contract, with an agreed amount and sale and purchase prices.
/// </summary>
[Serializable]
public class ContractArticleReferenzes : BaseEntity
{
    public virtual int ContractI3D { get; set; }
    public virtual AssetManagementArticleAssignment ArticleAssignment { get; set; }
    public virtual string Description { get; set; }
    /// <summary>
    /// Null is treated as 0 when billing quantities are capped.
    /// </summary>
    public virtual int? ContractAmount { get; set; }
    public virtual bool ConsiderUnderbooking { get; set; }
    public virtual bool ConsiderOverbooking { get; set; }
    public virtual bool OverbookingSecondLine { get; set; }
    public virtual decimal? VkPrice { get; set; }
    public virtual decimal? EkPrice { get; set; }

    /// <summary>
    /// Berechnet den Abrechnungs-Preis abhängig ob Über- oder Unterbuchung aktiv ist und ob die berechnete Anzahl größer oder kleiner der Anzahl aus dem jeweiligen Vertrag ist.
    /// </summary>
    public decimal CalculateContractBillingAmount(decimal zenvirixAmount)
    {
        // With both checks active the agreed amount is always billed. For example, with
        // ContractAmount 10, an amount of 7 or 14 both give 10.
        if (ConsiderOverbooking && ConsiderUnderbooking)
        {
            return ContractAmount ?? 0;
        }

        // Overbooking alone caps the quantity: with ContractAmount 10, 14 gives 10 and 7 stays 7.
        if (ConsiderOverbooking && zenvirixAmount > (decimal)ContractAmount.GetValueOrDefault())
        {
            return ContractAmount ?? 0;
        }

        // Underbooking alone sets a minimum: with ContractAmount 10, 7 gives 10 and 14 stays 14.
        if (ConsiderUnderbooking && zenvirixAmount < (decimal)ContractAmount.GetValueOrDefault())
        {
            return ContractAmount ?? 0;
        }

        // With neither flag set, or with the amount inside the limit, the measured amount is
        // billed unchanged.
        return zenvirixAmount;
    }
}
