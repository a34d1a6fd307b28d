/*
 * Describes a contract position with its ids, contract number, texts and a decimal quantity as
 * data contract members.
 */
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.Sales.BillingCenter.Contracts
{
    [DataContract]
    public class ContractPartibleArticlePositionen
    {
        [DataMember]
        public int ContractI3D { get; set; }

        [DataMember]
        public int ContractPosI3D { get; set; }

        [DataMember]
        public int ContractNumber { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public string ArticleCode { get; set; }

        /// <summary>
        /// Decimal, so fractional quantities fit, unlike the int PosQuantity in
        /// ContractPosWithBarcode.
        /// </summary>
        [DataMember]
        public decimal Quantity { get; set; }

    }
}
