/*
 * Holds one price for a contract item counter as a data contract. PriceValidFrom is an int, not a
 * date. PurchasePrice is nullable and Price is not, so only the purchase price can be sent empty.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Sales.CustomerAssets.Contracts.Settings
{
    [DataContract]
    public class ContractItemCounterPriceDTO : BaseDTO
    {
        [DataMember]
        public int ContractItemI3D { get; set; }

        [DataMember]
        public int PriceValidFrom { get; set; }

        [DataMember]
        public decimal Price { get; set; }

        [DataMember]
        public int ContractItemCounterI3D { get; set; }

        [DataMember]
        public int DeviceClickCounterI3D { get; set; }

        [DataMember]
        public decimal? PurchasePrice { get; set; }
    }
}
