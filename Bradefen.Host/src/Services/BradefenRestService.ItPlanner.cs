#pragma warning disable SA1005
using System.Collections.Generic;
using System.Threading.Tasks;
using Bradefen.Host.Messages;
using Bradefen.BusinessLogic.WebServices.ItPlanner;
using Bradefen.Interfaces.BL;
using Bradefen.Interfaces.ChecklistArea;
using TaldaLia.Bradefen.WebServices.Entities.ItPlanner;

namespace Bradefen.Host.Services;

public partial class BradefenRestService
{
    /// <summary>
    /// This method creates or updates an checklist reccurence
    /// </summary>
    /// <returns>Response which determines the Status of this operation.</returns>
    public async Task<Response<RBChecklistRecurrenceDTO>> ItPlannerSaveOrUpdateChecklistReccurence(Request<RBChecklistRecurrenceDTO> request)
    {
        // FromBLResult carries the BL status and data into the response, so validation failures
        // from the BL reach the caller.
        Result<RBChecklistRecurrenceDTO> result = await Session.GetBL<ItPlannerChecklistWebserviceBL>().SaveOrUpdateChecklistReccurence(request.Data);
        return Response<RBChecklistRecurrenceDTO>.FromBLResult(result);
    }
    
    /// <summary>
    /// This method is used to get a single or multiple Checklistrecurrences based on the filters given.
    /// </summary>
    /// <param name="request">Holds the mandatory values for this Rest service call to filter ChecklistRecurrences from the database.</param>
    /// <returns>Response which determines Checklistrecurrences collection based on given filters</returns>
    public async Task<Response<RBChecklistRecurrenceDTO>> ItPlannerGetAllChecklistRecurrenceByFilter(Request<RBChecklistRecurrenceFilter> request)
    {
        IList<RBChecklistRecurrenceDTO> checklistrecurrences = await Session.GetBL<ItPlannerChecklistWebserviceBL>().GetChecklistRecurrenceList(request.Data);
        // Determine builds the response from the returned list. "Unbekannter Fehler" is the
        // message it is given for the error case.
        return Response<RBChecklistRecurrenceDTO>.Determine(checklistrecurrences, "Unbekannter Fehler");
    }
}
