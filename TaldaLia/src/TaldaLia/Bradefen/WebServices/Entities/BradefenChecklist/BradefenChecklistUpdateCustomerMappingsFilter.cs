/*
 * Data contract naming the checklist references and account custom filter references to refresh
 * for a customer-mapping update. Neither list has an initializer, so each is null unless the
 * caller or sender sets it.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.BradefenChecklist
{
    [DataContract]
    public class BradefenChecklistUpdateCustomerMappingsFilter
    {
        [DataMember]
        public List<int> RefreshForChecklistI3Ds { get; set; }

        [DataMember]
        public List<int> RefreshForAccountCustomFilterI3Ds { get; set; }
    }
}
