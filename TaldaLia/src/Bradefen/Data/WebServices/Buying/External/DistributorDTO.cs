/*
 * Serializable distributor with a Name and an optional SupplierI3D, which stays null when none is
 * set.
 */
using TaldaLia.Bradefen.WebServices.Entities;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Buying.External
{
    [DataContract]
    public class DistributorDTO : BaseDTO
    {
        [DataMember]
        public string Name { get; set; }
        [DataMember]
        public int? SupplierI3D { get; set; }
    }
}
