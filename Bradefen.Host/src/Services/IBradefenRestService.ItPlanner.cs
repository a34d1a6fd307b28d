/*
 * Adds two POST operations to the partial IBradefenRestService contract: saving one checklist
 * recurrence and reading recurrences by filter. Both carry [Authenticate] and the KnownTypes
 * lookup.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Bradefen.Host.Messages;
using Bradefen.BusinessLogic.WebServices.ItPlanner;
using Bradefen.Interfaces.BL;
using Bradefen.Interfaces.ChecklistArea;
using TaldaLia.Bradefen.WebServices.Entities.ItPlanner;
using System.ServiceModel;
using System.ServiceModel.Web;
using TaldaLia.Bradefen.WebServices.Interception.Interceptors;

namespace Bradefen.Host.Services;

public partial interface IBradefenRestService
{
    /// <summary>
    /// Saves one RBChecklistRecurrenceDTO, not a list, and returns the same DTO type. Clients must
    /// post to this exact UriTemplate spelling.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "ItPlannerSaveOrUpdateChecklistReccurence")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<RBChecklistRecurrenceDTO>> ItPlannerSaveOrUpdateChecklistReccurence(Request<RBChecklistRecurrenceDTO> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "ItPlannerGetAllChecklistRecurrenceByFilter")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<RBChecklistRecurrenceDTO>> ItPlannerGetAllChecklistRecurrenceByFilter(Request<RBChecklistRecurrenceFilter> request);
}
