/*
 * Carries one contract item's keys, article code and quantity across the web service boundary as a
 * data contract with no logic of its own.
 */
namespace TaldaLia.Bradefen.WebServices.Entities.Sales.Receipts.ContractLists
{
    using System.Runtime.Serialization;

    [DataContract]
    public class ContractPartibleItemsDTO
    {
        [DataMember]
        public int ContractI3D { get; set; }

        [DataMember]
        public int ItemI3D { get; set; }

        [DataMember]
        public string ArticleCode { get; set; }

        [DataMember]
        public decimal Quantity { get; set; }
    }
}
