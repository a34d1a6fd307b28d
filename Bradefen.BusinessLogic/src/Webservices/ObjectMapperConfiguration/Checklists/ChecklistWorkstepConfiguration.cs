/*
 * Pairs the checklist workstep entity with its DTO in both directions for AutoMapper, relying
 * wholly on default member-name matching.
 */
using AutoMapper;
using Bradefen.Data.Entities.ItPlanner.Work;
using TaldaLia.Bradefen.WebServices.Entities.ItPlanner.Work;

namespace Bradefen.BusinessLogic.WebServices.ObjectMapperConfiguration.Checklists
{
    public class ChecklistWorkstepConfiguration : Profile
    {
        public ChecklistWorkstepConfiguration()
        {
            CreateMap<RBChecklistWorkstep, RBChecklistWorkstepDTO>();
            CreateMap<RBChecklistWorkstepDTO, RBChecklistWorkstep>();
        }
    }
}
