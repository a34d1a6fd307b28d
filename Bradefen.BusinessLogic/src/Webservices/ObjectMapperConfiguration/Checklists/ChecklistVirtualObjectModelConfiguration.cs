/*
 * Configures two-way AutoMapper maps for the checklist virtual object model and for workplan
 * assignment object records, each pair joining an entity with its DTO by matching member names.
 */
using AutoMapper;
using TaldaLia.Bradefen.WebServices.Entities.ItPlanner;
using Bradefen.Data.Entities.ItPlanner;

namespace Bradefen.BusinessLogic.WebServices.ObjectMapperConfiguration.Checklists
{
    public class ChecklistVirtualObjectModelConfiguration : Profile
    {
        public ChecklistVirtualObjectModelConfiguration()
        {
            CreateMap<RBChecklistVirtualObjectModel, RBChecklistVirtualObjectModelDTO>();
            CreateMap<RBChecklistVirtualObjectModelDTO, RBChecklistVirtualObjectModel>();

            // This pair is declared DTO-first; the order of CreateMap calls does not change the
            // resulting maps.
            CreateMap<RBChecklistWorkplanAssignmentObjectsDTO, RBChecklistWorkplanAssignmentObjects>();
            CreateMap<RBChecklistWorkplanAssignmentObjects, RBChecklistWorkplanAssignmentObjectsDTO>();
        }
    }
}
