/*
 * Standalone freight and insurance amounts, both nullable doubles.
 */
namespace Bradefen.Interfaces.Sales.Receipts
{
    public interface IReceiptItemWithFreightAndInsurance
    {
        double? FreightAmount { get; set; }
        double? InsuranceAmount { get; set; }
    }
}
