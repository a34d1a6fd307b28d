/*
 * Summarizes a customer for automatic billing: name, a number taken from I3D, counts of helpdesk,
 * order, delivery list and contract entries, and the asset send type.
 */
using Bradefen.Interfaces.CustomerArea;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Sales.CustomerAssets.AutomaticFactura
{
    [DataContract]
    public class AutomaticFacturaCustomerDTO : BaseDTO
    {
        [DataMember]
        public string Name { get; set; }

        /// <summary>
        /// Mirrors I3D and maps 0 to null: I3D 42 gives 42, I3D 0 gives null. The empty private
        /// setter lets DataContractSerializer fill the member on deserialization but drops the
        /// value, so Nummer is always read from I3D.
        /// </summary>
        [DataMember]
        public int? Nummer 
        { 
            get
            {
                return I3D == 0 ? null : (int?)I3D;
            }
            private set { }
        }

        [DataMember]
        public int HelpdeskCount { get; set; }

        [DataMember]
        public int OrderCount { get; set; }

        [DataMember]
        public int DeliveryListCount { get; set; }

        [DataMember]
        public int ContractCount { get; set; }

        [DataMember]
        public AssetSendType SendKind { get; set; }
    }
}
