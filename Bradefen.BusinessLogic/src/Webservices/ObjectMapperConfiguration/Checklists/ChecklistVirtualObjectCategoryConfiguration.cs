/*
 * Maps the checklist virtual object category entity to its DTO and back, using AutoMapper's
 * member-name matching.
 */
using AutoMapper;
using TaldaLia.Bradefen.WebServices.Entities.ItPlanner;
using Bradefen.Data.Entities.ItPlanner;

namespace Bradefen.BusinessLogic.WebServices.ObjectMapperConfiguration.Checklists
{
    public class ChecklistVirtualObjectCategoryConfiguration : Profile
    {
        public ChecklistVirtualObjectCategoryConfiguration()
        {
            CreateMap<RBChecklistVirtualObjectCategory, RBChecklistVirtualObjectCategoryDTO>();
            // AutoMapper maps are one-way, so the DTO-to-entity direction needs its own
            // declaration.
            CreateMap<RBChecklistVirtualObjectCategoryDTO, RBChecklistVirtualObjectCategory>();
        }
    }
}
