using System.Collections.Generic;
using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities.Sales.Support.Escalation;
namespace TaldaLia.Bradefen.WebServices.RestRequests
{
    /// <summary>
    /// One list carries every added, updated and deleted escalation type for a single call.
    /// </summary>
    [DataContract]
    public class SaveEscalationTypesRequest
    {
        /// <summary>
        /// Gets/Sets a list of EscalationTypeDTO
        /// How to use: Add/Delete/Update all you wish
        /// </summary>
        [DataMember]
        public List<EscalationTypeDTO> EscalatonsTypes { get; set; }
    }
}
