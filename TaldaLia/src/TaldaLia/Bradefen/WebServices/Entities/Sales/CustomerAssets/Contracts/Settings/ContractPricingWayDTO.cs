/*
 * Holds one pricing way entry as a data contract. ItemIndex and Status are nullable, so either can
 * be left out, and Text carries a string.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Sales.CustomerAssets.Contracts.Settings
{
    [DataContract]
    public class ContractPricingWayDTO : BaseDTO
    {
        [DataMember]
        public int? ItemIndex { get; set; }

        [DataMember]
        public int? Status { get; set; }

        [DataMember]
        public string Text { get; set; }
    }
}
