/*
 * Carries a customer integer as the only data member a serializer writes.
 */
using Bradefen.Data.WebServices.Sales.Receipts;
using System.Runtime.Serialization;

namespace Bradefen.Host.RestRequests
{
    [DataContract]
    public class LoadHelpdesksRequest
    {
        [DataMember]
        public int CustomerI3D { get; set; }
    }
}
