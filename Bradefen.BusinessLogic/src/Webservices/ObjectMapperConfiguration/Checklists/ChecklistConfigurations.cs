/*
 * Defines AutoMapper profiles that copy checklist recurrence and resource data between entities
 * and DTOs both ways, matching properties by name.
 */
using AutoMapper;
using Bradefen.Data.Entities.ItPlanner;
using TaldaLia.Bradefen.WebServices.Entities.ItPlanner;

namespace Bradefen.BusinessLogic.WebServices.ObjectMapperConfiguration.Checklists;

public class ChecklistRecurrenceConfiguration : Profile
{
    public ChecklistRecurrenceConfiguration()
    {
        // A map runs only in its declared direction, so each reverse pair is registered
        // separately.
        CreateMap<RBChecklistRecurrence, RBChecklistRecurrenceDTO>();
        CreateMap<RBChecklistRecurrenceDTO, RBChecklistRecurrence>();
    }
}

public class ChecklistRessourceConfiguration : Profile
{
    public ChecklistRessourceConfiguration()
    {
        CreateMap<RBChecklistRessource, RBChecklistRessourceDTO>();
        CreateMap<RBChecklistRessourceDTO, RBChecklistRessource>();
    }
}
