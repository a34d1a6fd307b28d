/*
 * Describes placing one order item into a contract, naming where in the contract to insert it and,
 * optionally, a new quantity. The nullable index and quantity stay null when they are not
 * supplied.
 */
using Bradefen.Interfaces.Sales.CustomerAssets.Contracts.Settings;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Sales.Receipts
{
    [DataContract()]
    public class InsertContractArticleInContract
    {
        [DataMember()]
        public int OrderItemI3D { get; set; }

        [DataMember()]
        public int ContractI3D { get; set; }

        [DataMember()]
        public InsertContractArticleInContractLocation InsertAtLocationInContract { get; set; }

        [DataMember()]
        public int? InsertAtLocationInContractIndex { get; set; }

        [DataMember()]
        public decimal? NewOrderQuantity { get; set; }
    }
}
