namespace Bradefen.Interfaces.Sales.Receipts
{
    /// <summary>
    /// Supplier insurance amount as nullable double plus a nullable integer distribution.
    /// </summary>
    public interface IReceiptSupplierWithInsurance
    {
        double? InsuranceAmount { get; set; }
        int? InsuranceDistribution { get; set; }
    }
}
