/*
 * Serves IT planner checklist recurrences and checklists to remote clients. Reads start from an
 * expression that matches everything, AND one condition onto it for each filter criterion that is
 * set, pass it to the generic DAO, and map the entities to DTOs. The recurrence save maps one DTO
 * to an entity, saves it, and maps the returned entity back. The checklist delete removes rows by
 * the DTO's I3D.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using Bradefen.Core;
using Bradefen.DAO;
using Bradefen.Data.Entities.ItPlanner;
using Bradefen.Interfaces.BL;
using Bradefen.Interfaces.ChecklistArea;
using Bradefen.Interfaces.ItPlaner;
using TaldaLia.Bradefen.WebServices.Entities.ItPlanner;

namespace Bradefen.BusinessLogic.WebServices.ItPlanner
{
    /// <summary>
    /// Checklist recurrences of the IT planner for remote clients: DTOs mapped to the stored entities and back.
    /// </summary>
    public class ItPlannerChecklistWebserviceBL : BaseBL
    {
        public ItPlannerChecklistWebserviceBL(Bradefen.DAO.DAOSession session) : base(session)
        {
        }

        public async Task<Result<RBChecklistRecurrenceDTO>> SaveOrUpdateChecklistReccurence(RBChecklistRecurrenceDTO recurrence)
        {
            Guard.NotNull(recurrence, nameof(recurrence));

            var entity = ObjectMapper.Map<RBChecklistRecurrenceDTO, RBChecklistRecurrence>(recurrence);
            // The entity returned by SaveOrUpdate replaces the mapped one, so the DTO sent back
            // reflects what the DAO returned rather than the input.
            entity = await Session.GetGenericDAO<RBChecklistRecurrence>().SaveOrUpdate(entity);

            return Result<RBChecklistRecurrenceDTO>.AsSuccess(ObjectMapper.Map<RBChecklistRecurrence, RBChecklistRecurrenceDTO>(entity));
        }

        /// <summary>
        /// Recurrences matching every criterion that is set (ids, start after a date, status); no criterion lists all.
        /// </summary>
        public async Task<IList<RBChecklistRecurrenceDTO>> GetChecklistRecurrenceList(RBChecklistRecurrenceFilter filter)
        {
            // This seed matches every row, so each And below only narrows the result, and a null
            // filter returns all recurrences.
            Expression<Func<RBChecklistRecurrence, bool>> expression = x => true;

            // A null or empty id list adds no condition, because the lifted comparison with a null
            // count is false; so it means all ids rather than none.
            if (filter?.I3Ds?.Count > 0)
            {
                expression = expression.And(x => filter.I3Ds.Contains(x.I3D));
            }

            if (filter?.StartDateIsGreaterThan != null)
            {
                // The value is copied to a local so the expression holds a plain DateTime instead
                // of reading the filter's nullable property.
                var startDate = filter.StartDateIsGreaterThan.Value;
                // The comparison is strict, so a recurrence starting exactly at the given time is
                // excluded.
                expression = expression.And(x => x.StartDateTime > startDate);
            }

            if (filter?.Status != null)
            {
                // A set status keeps only recurrences with exactly that status; null includes
                // every status.
                var status = filter.Status.Value;
                expression = expression.And(x => x.Status == status);
            }

            var recurrences = await Session.GetGenericDAO<RBChecklistRecurrence>().GetList(expression);

            return ObjectMapper.Map<IList<RBChecklistRecurrence>, List<RBChecklistRecurrenceDTO>>(recurrences);
        }
    

        /// <summary>
        /// Checklists matching every criterion that is set (ids, customers, name containing the search text, status, template); no criterion lists all.
        /// </summary>
        public async Task<IList<RBChecklistDTO>> GetCheckLists(RBChecklistFilter filter)
        {
            // This seed matches every row, so each criterion below narrows the result, and a null
            // filter lists every checklist.
            Expression<Func<RBChecklist, bool>> expression = x => true;

            if (filter?.I3Ds?.Count > 0)
            {
                expression = expression.And(x => filter.I3Ds.Contains(x.I3D));
            }

            // Like the id list, a null or empty customer list adds no restriction.
            if (filter?.CustomerI3Ds?.Count > 0)
            {
                expression = expression.And(x => filter.CustomerI3Ds.Contains(x.CustomerI3D));
            }

            // Null or empty search text is skipped; otherwise names containing the text as a
            // substring match, for example "serv" matches "Observer".
            if (!string.IsNullOrEmpty(filter?.SearchText))
            {
                var searchText = filter.SearchText;
                expression = expression.And(x => x.Name.Contains(searchText));
            }

            if (filter?.Status != null)
            {
                var status = filter.Status.Value;
                expression = expression.And(x => x.Status == status);
            }

            // Null includes both templates and non-templates; true or false keeps only that kind.
            if (filter?.IsTemplate != null)
            {
                var isTemplate = filter.IsTemplate.Value;
                expression = expression.And(x => x.IsTemplate == isTemplate);
            }

            var checklists = await Session.GetGenericDAO<RBChecklist>().GetList(expression);

            return ObjectMapper.Map<IList<RBChecklist>, List<RBChecklistDTO>>(checklists);
        }

        /// <summary>
        /// Only the DTO's I3D is used for the delete, and its other fields are ignored. The task is
        /// returned without awaiting, so the guard check runs at call time, before the delete
        /// starts.
        /// </summary>
        public Task DeleteChecklist(RBChecklistDTO checklist)
        {
            Guard.NotNull(checklist, nameof(checklist));

            return Session.GetGenericDAO<RBChecklist>().Delete(x => x.I3D == checklist.I3D);
        }
    }
}
