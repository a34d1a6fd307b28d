/*
 * Registers AutoMapper maps between the checklist entities and their web service DTOs, matching
 * members by name. Every pair here maps both ways, covering checklists, customer mappings, items
 * and item logs.
 */
using AutoMapper;
using Bradefen.Data.Entities.ChecklistArea;
using TaldaLia.Bradefen.WebServices.Entities.BradefenChecklist;

namespace Bradefen.BusinessLogic.WebServices.ObjectMapperConfiguration.Checklists.BradefenChecklists;

public class BradefenChecklistConfiguration : Profile
{
    public BradefenChecklistConfiguration()
    {
        CreateMap<BradefenChecklist, BradefenChecklistDTO>();
        CreateMap<BradefenChecklistCustomerMapping, BradefenChecklistCustomerMappingDTO>();

        // These reverse maps turn incoming DTOs back into entities. Removing one makes that
        // conversion fail at runtime for lack of a registered map.
        CreateMap<BradefenChecklistCustomerMappingDTO, BradefenChecklistCustomerMapping>();
        CreateMap<BradefenChecklistDTO, BradefenChecklist>();

        CreateMap<BradefenChecklistItem, BradefenChecklistItemDTO>();

        CreateMap<BradefenChecklistItemDTO, BradefenChecklistItem>();

        CreateMap<BradefenChecklistItemLog, BradefenChecklistItemLogDTO>();

        CreateMap<BradefenChecklistItemLogDTO, BradefenChecklistItemLog>();
    }
}
