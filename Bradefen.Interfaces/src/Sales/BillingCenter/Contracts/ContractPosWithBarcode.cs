/*
 * Carries a contract's ids and name together with an article code, article text and an int
 * position quantity.
 */
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.Sales.BillingCenter.Contracts
{
    [DataContract]
    public class ContractPosWithBarcode
    {
        [DataMember]
        public int ContractI3D { get; set; }

        [DataMember]
        public int ContractNumber { get; set; }

        [DataMember]
        public string ContractName { get; set; }

        [DataMember]
        public string ArticleCode { get; set; }

        [DataMember]
        public string ArticleText { get; set; }

        [DataMember]
        public int PosQuantity { get; set; }
    }
}
