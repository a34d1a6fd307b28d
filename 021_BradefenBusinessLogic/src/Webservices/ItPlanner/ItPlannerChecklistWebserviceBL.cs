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
            entity = await Session.GetGenericDAO<RBChecklistRecurrence>().SaveOrUpdate(entity);

            return Result<RBChecklistRecurrenceDTO>.AsSuccess(ObjectMapper.Map<RBChecklistRecurrence, RBChecklistRecurrenceDTO>(entity));
        }

        /// <summary>
        /// Recurrences matching every criterion that is set (ids, start after a date, status); no criterion lists all.
        /// </summary>
        public async Task<IList<RBChecklistRecurrenceDTO>> GetChecklistRecurrenceList(RBChecklistRecurrenceFilter filter)
        {
            Expression<Func<RBChecklistRecurrence, bool>> expression = x => true;

            if (filter?.I3Ds?.Count > 0)
            {
                expression = expression.And(x => filter.I3Ds.Contains(x.I3D));
            }

            if (filter?.StartDateIsGreaterThan != null)
            {
                var startDate = filter.StartDateIsGreaterThan.Value;
                expression = expression.And(x => x.StartDateTime > startDate);
            }

            if (filter?.Status != null)
            {
                var status = filter.Status.Value;
                expression = expression.And(x => x.Status == status);
            }

            var recurrences = await Session.GetGenericDAO<RBChecklistRecurrence>().GetList(expression);

            return ObjectMapper.Map<IList<RBChecklistRecurrence>, List<RBChecklistRecurrenceDTO>>(recurrences);
        }
    }
}
