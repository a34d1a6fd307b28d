/*
 * Serializable supplier master record with name, contact details, number and flags.
 */
using TaldaLia.Bradefen.WebServices.Entities;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.BusinessPartner
{
    [DataContract]
    public class SupplierDTO : BaseDTO
    {
        [DataMember]
        public int State { get; set; }
        [DataMember]
        public string Name { get; set; }
        /// <summary>
        /// IsCarrier is a bool, while IsManufacturer below is a nullable int, so the two flags are
        /// read differently: the second can be null or any integer.
        /// </summary>
        [DataMember]
        public bool IsCarrier { get; set; }
        [DataMember]
        public int SupplierNumber { get; set; }
        [DataMember]
        public string PhoneNumber { get; set; }
        [DataMember]
        public string FaxNumber { get; set; }
        [DataMember]
        public string Email { get; set; }
        [DataMember]
        public string Website { get; set; }
        [DataMember]
        public int? RootDirI3D { get; set; }
        [DataMember]
        public int? IsManufacturer { get; set; }
    }
}
