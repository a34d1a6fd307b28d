/*
 * Declares two-way AutoMapper maps between the checklist workplan entity and its DTO; members are
 * copied by name, with no custom rules or ignored fields.
 */
using AutoMapper;
using Bradefen.Data.Entities.ItPlanner.Work;
using TaldaLia.Bradefen.WebServices.Entities.ItPlanner.Work;

namespace Bradefen.BusinessLogic.WebServices.ObjectMapperConfiguration.Checklists
{
    public class ChecklistWorkplanConfiguration : Profile
    {
        public ChecklistWorkplanConfiguration()
        {
            CreateMap<RBChecklistWorkplan, RBChecklistWorkplanDTO>();
            CreateMap<RBChecklistWorkplanDTO, RBChecklistWorkplan>();
        }
    }
}
