/*
 * Holds customer, contract and position details plus quantity and interval values as a plain class
 * with no data contract attributes.
 */
namespace Bradefen.Interfaces.Sales.BillingCenter.Contracts
{
    public class EmptyCountContractPosition
    {
        public string CustomerName { get; set; }
        public int CustomerNumber { get; set; }
        public int ContractNumber { get; set; }
        public int ContractPosI3D { get; set; }
        public int PosNumber { get; set; }
        public string Description { get; set; }
        public string ArticleCode { get; set; }
        /// <summary>
        /// Quantity is decimal while InvoiceIntervalCount is a double and BillingInterval a string.
        /// </summary>
        public decimal Quantity { get; set; }
        public string BillingInterval { get; set; }
        public double InvoiceIntervalCount { get; set; }
    }
}
