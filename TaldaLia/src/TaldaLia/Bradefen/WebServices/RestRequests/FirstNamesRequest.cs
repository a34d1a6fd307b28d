/*
 * Carries a list of first names, which is null when the field is omitted.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.RestRequests
{
    [DataContract]
    public class FirstNamesRequest
    {
        [DataMember]
        public List<string> FirstNames { get; set; }
    }
}
