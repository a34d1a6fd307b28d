/*
 * Data contract carrying a HelpdeskDTO, a list of SelfCareFormDTO entries and a
 * RemoveUnusedVariables flag, which reads false when the sender leaves it out.
 */
using Bradefen.Data.WebServices.Sales.Support;
using TaldaLia.Bradefen.WebServices.Entities.SelfCare;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Host.RestRequests
{
    [DataContract]
    public class GetHelpdeskWithReplacedFormVariablesRequest
    {
        [DataMember]
        public HelpdeskDTO Helpdesk { get; set; }

        [DataMember]
        public List<SelfCareFormDTO> SelfCareForms { get; set; }

        [DataMember]
        public bool RemoveUnusedVariables { get; set; }
    }
}
