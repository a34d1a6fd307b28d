/*
 * Links a supplier customer, given by ID and name for one collector, to a Bradefen customer.
 * BradefenCustomerI3D is nullable, so the Bradefen side can be absent.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Statistics.MspCollectors
{
    [DataContract]
    public class MspCustomerReferencesDTO : BaseDTO
    {
        [DataMember]
        public int MspCollectorI3D { get; set; }
        [DataMember]
        public string SupplierCustomerID { get; set; }
        [DataMember]
        public string SupplierCustomerName { get; set; }
        [DataMember]
        public int? BradefenCustomerI3D { get; set; }
        [DataMember]
        public string BradefenCustomerName { get; set; }
    }
}
