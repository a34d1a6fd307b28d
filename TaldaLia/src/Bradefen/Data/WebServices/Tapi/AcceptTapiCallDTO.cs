/*
 * Request that names, by CallGuid, the call to accept.
 */
using System;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Tapi
{
    [DataContract]
    public class AcceptTapiCallDTO
    {
        [DataMember]
        public Guid CallGuid { get; set; }
    }
}
