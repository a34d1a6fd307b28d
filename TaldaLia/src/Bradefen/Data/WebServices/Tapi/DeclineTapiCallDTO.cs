/*
 * Request that names, by CallGuid, the call to decline.
 */
using System;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Tapi
{
    [DataContract]
    public class DeclineTapiCallDTO
    {
        [DataMember]
        public Guid CallGuid { get; set; }
    }
}
