/*
 * Request body with optional from and to dates and a list of contract I3Ds; dates that are not set
 * stay null.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.RestRequests
{
    [DataContract]
    public class LoadAutomatedBillingResultRequest
    {
        [DataMember]
        public DateTime? DtFrom { get; set; }
        [DataMember]
        public DateTime? DtTo { get; set; }
        [DataMember]
        public List<int> ContractI3Ds { get; set; }
    }
}
