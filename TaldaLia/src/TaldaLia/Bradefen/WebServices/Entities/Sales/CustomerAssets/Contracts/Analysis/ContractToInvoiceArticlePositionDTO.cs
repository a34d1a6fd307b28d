/*
 * Describes one article position of an invoice linked to a contract, as a data contract deriving
 * from BaseDTO. All monetary and rate members use decimal, which avoids binary rounding of prices
 * and sums. InvoiceNumber and InvoiceI3D are non-nullable ints, so every position carries both, as
 * zero when unset.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Sales.CustomerAssets.Contracts.Analysis
{
    [DataContract]
    public class ContractToInvoiceArticlePositionDTO : BaseDTO
    {
        [DataMember]
        public int PositionNumber { get; set; }

        [DataMember]
        public string ArticleDescription { get; set; }

        [DataMember]
        public string ArticleCode { get; set; }

        [DataMember]
        public decimal Quantity { get; set; }

        [DataMember]
        public decimal InvoiceArticlePositionNetPrice { get; set; }

        [DataMember]
        public decimal SumCalculatedVK { get; set; }

        [DataMember]
        public decimal PrintVK { get; set; }

        [DataMember]
        public decimal PrintSumVK { get; set; }

        [DataMember]
        public decimal InvoiceTaxPrice { get; set; }

        [DataMember]
        public decimal TaxRate { get; set; }

        [DataMember]
        public int InvoiceNumber { get; set; }

        [DataMember]
        public int InvoiceI3D { get; set; }

        [DataMember]
        public decimal EK { get; set; }

        [DataMember]
        public decimal Margin { get; set; }

        [DataMember]
        public decimal Service { get; set; }
    }
}
