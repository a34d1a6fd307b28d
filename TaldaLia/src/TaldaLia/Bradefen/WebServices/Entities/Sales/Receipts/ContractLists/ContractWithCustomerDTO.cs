/*
 * Pairs a contract's key and number with its customer's key and name for transfer as a data
 * contract, holding values only.
 */
namespace TaldaLia.Bradefen.WebServices.Entities.Sales.Receipts.ContractLists
{
    using System.Runtime.Serialization;

    [DataContract]
    public class ContractWithCustomerDTO
    {
        [DataMember]
        public int ContractI3D { get; set; }

        [DataMember]
        public int ContractNumber { get; set; }

        [DataMember]
        public int CustomerI3D { get; set; }

        [DataMember]
        public string CustomerName { get; set; }
    }
}
