/*
 * Reads task checklist suggestions through the session's generic DAO and narrows the query by
 * whichever filter lists are set. It also saves a list of suggestion DTOs one at a time. Both
 * paths map the entities back to DTOs with ObjectMapper and wrap them in a success result.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Bradefen.Core;
using Bradefen.Data.Entities.ItPlanner;
using Bradefen.Interfaces.BL;
using Bradefen.Interfaces.ItPlaner;
using TaldaLia.Bradefen.WebServices.Entities.ItPlanner;

namespace Bradefen.BusinessLogic.WebServices.ItPlanner
{
    /// <summary>
    /// Checklist suggestions of tasks for devices of customers: read by filter and saved as a list.
    /// </summary>
    public class TaskChecklistSuggestionWebServiceBL : BaseBL
    {
        public TaskChecklistSuggestionWebServiceBL(Bradefen.DAO.DAOSession session) : base(session)
        {
        }

        public async Task<Result<IList<TaskChecklistSuggestionDTO>>> GetTaskChecklistSuggestions(TaskChecklistSuggestionFilter filter)
        {
            IQueryable<TaskChecklistSuggestion> query = Session.GetGenericDAO<TaskChecklistSuggestion>().Query();
            // A null filter returns every suggestion. Each list that is set narrows the query
            // further, and the conditions are combined with AND. A list that is set but empty
            // matches no row, because Contains on it is always false.
            if (filter != null)
            {
                if (filter.SuggestionI3Ds != null) query = query.Where(s => filter.SuggestionI3Ds.Contains(s.I3D));
                if (filter.TaskI3Ds != null) query = query.Where(s => filter.TaskI3Ds.Contains(s.TaskI3D));
                // Whenever this list is set, even if it is empty, suggestions without a checklist
                // workplan template are dropped.
                if (filter.ChecklistWorkplanTemplateI3Ds != null)
                    query = query.Where(s => s.ChecklistWorkplanTemplateI3D != null && filter.ChecklistWorkplanTemplateI3Ds.Contains(s.ChecklistWorkplanTemplateI3D.Value));
                if (filter.CustomerI3Ds != null) query = query.Where(s => filter.CustomerI3Ds.Contains(s.CustomerI3D));
                if (filter.DeviceI3Ds != null) query = query.Where(s => filter.DeviceI3Ds.Contains(s.DeviceI3D));
                if (filter.Status != null) query = query.Where(s => s.Status == filter.Status.Value);
            }

            // The query runs here, synchronously, when ToList materializes it.
            List<TaskChecklistSuggestion> suggestions = query.ToList();
            return Result<IList<TaskChecklistSuggestionDTO>>.AsSuccess(
                ObjectMapper.Map<List<TaskChecklistSuggestion>, List<TaskChecklistSuggestionDTO>>(suggestions));
        }

        public async Task<Result<IList<TaskChecklistSuggestionDTO>>> SaveOrUpdateTaskChecklistSuggestions(List<TaskChecklistSuggestionDTO> suggestionDTOs)
        {
            Guard.NotNullOrEmpty(suggestionDTOs, nameof(suggestionDTOs));

            var dao = Session.GetGenericDAO<TaskChecklistSuggestion>();
            var saved = new List<TaskChecklistSuggestion>();
            // Each mapped entity is saved in input order. The entities that SaveOrUpdate returns
            // are collected, so the result lists the suggestions as stored, in the same order as
            // the DTOs.
            foreach (TaskChecklistSuggestion suggestion in ObjectMapper.Map<List<TaskChecklistSuggestionDTO>, List<TaskChecklistSuggestion>>(suggestionDTOs))
            {
                saved.Add(await dao.SaveOrUpdate(suggestion));
            }

            return Result<IList<TaskChecklistSuggestionDTO>>.AsSuccess(
                ObjectMapper.Map<List<TaskChecklistSuggestion>, List<TaskChecklistSuggestionDTO>>(saved));
        }
    }
}
