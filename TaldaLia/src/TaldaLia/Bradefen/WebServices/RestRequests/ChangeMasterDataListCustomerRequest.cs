/*
 * Moves the master data list given by its I3D to a customer identified by number and name.
 */
namespace TaldaLia.Bradefen.WebServices.RestRequests
{
    using System.Runtime.Serialization;

    [DataContract]
    public class ChangeMasterDataListCustomerRequest
    {
        [DataMember]
        public int MasterDataListI3D { get; set; }

        [DataMember]
        public int CustomerNumber { get; set; }

        [DataMember]
        public string CustomerName { get; set; }
    }
}
