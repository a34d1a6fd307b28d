/*
 * Request body with an import flag and a list of checklist virtual object model DTOs; the flag
 * defaults to false.
 */
using TaldaLia.Bradefen.WebServices.Entities.ItPlanner;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.RestRequests
{
    [DataContract]
    public class ItPlannerImportNewObjectModelsRequest
    {
        [DataMember]
        public bool ImportNewModels { get; set; }
        [DataMember]
        public IList<RBChecklistVirtualObjectModelDTO> ModelsToImport { get; set; }
    }
}
