/*
 * Lets AutoMapper convert task checklist suggestions between entity and DTO form in either
 * direction, copying members whose names match on both types.
 */
using AutoMapper;
using TaldaLia.Bradefen.WebServices.Entities.ItPlanner;
using Bradefen.Data.Entities.ItPlanner;

namespace Bradefen.BusinessLogic.WebServices.ObjectMapperConfiguration.Checklists
{
    public class TaskChecklistSuggestionConfiguration : Profile
    {
        public TaskChecklistSuggestionConfiguration()
        {
            CreateMap<TaskChecklistSuggestion, TaskChecklistSuggestionDTO>();
            CreateMap<TaskChecklistSuggestionDTO, TaskChecklistSuggestion>();
        }
    }
}
