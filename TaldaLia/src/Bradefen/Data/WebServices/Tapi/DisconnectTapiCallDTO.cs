/*
 * Request that names, by CallGuid, the call to disconnect.
 */
using System;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Tapi
{
    [DataContract]
    public class DisconnectTapiCallDTO
    {
        [DataMember]
        public Guid CallGuid { get; set; }
    }
}
