/*
 * Runs the business rules for checklist worksteps: saving, filtered lookup, deletion and copying
 * from one workplan to another, all through the generic DAO of the shared session. Lookup and
 * deletion build the same predicate from a filter. Deletion first hands the ids of workplans
 * linked through StepWorkplanI3D to ChecklistWorkplanBL for removal. Copying clones each workstep
 * of a source workplan. When a step has a linked workplan, that workplan is copied recursively
 * before the clone is saved.
 */
using Bradefen.Core.Extensions;
using Bradefen.DAO;
using Bradefen.Data.Entities.ItPlanner.Work;
using Bradefen.Interfaces.BL;
using Bradefen.Interfaces.ItPlaner;
using TaldaLia.Bradefen.WebServices.Connections;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;

namespace Bradefen.BusinessLogic.ItPlanner
{
    public class ChecklistWorkstepBL : BaseBL
    {
        public ChecklistWorkstepBL(DAOSession session)
            : base(session)
        {

        }

        public async Task<RBChecklistWorkstep> SaveOrUpdateChecklistWorkstep(RBChecklistWorkstep workstep)
        {
            // The instance returned by ReAttach replaces the argument, so the save below works on
            // that returned object and not on the caller's.
            workstep = await this.Session.GetGenericDAO<RBChecklistWorkstep>().ReAttach(workstep);

            return await this.Session.GetGenericDAO<RBChecklistWorkstep>().SaveOrUpdate(workstep, true, false);
        }

        public async Task<Result> DeleteChecklistWorkstep(RBChecklistWorkstepFilter filter)
        {
            // This list is loaded with the same predicate used for the delete further down. That
            // way, the linked workplans of exactly the steps about to be deleted are removed
            // first, before the steps themselves.
            var workstepList = await Session.GetGenericDAO<RBChecklistWorkstep>().GetList(CreateFilterExpression(filter));

            if (workstepList.Any(x => x.StepWorkplanI3D.HasValue))
            {
                var checklistWorkBL = new ChecklistWorkplanBL(this.Session);

                await checklistWorkBL.DeleteChecklistWorkplan(new RBChecklistWorkplanFilter()
                {
                    WorkplanIds = workstepList.Where(x => x.StepWorkplanI3D.HasValue).Select(x => x.StepWorkplanI3D.Value).ToList()
                });
            }

            await Session.GetGenericDAO<RBChecklistWorkstep>().Delete<RBChecklistWorkstep>(CreateFilterExpression(filter));

            return Result.AsSuccess();
        }

        public async Task<List<RBChecklistWorkstep>> GetChecklistWorkstepsByFilter(RBChecklistWorkstepFilter filter)
        {
            var checklists = await Session.GetGenericDAO<RBChecklistWorkstep>().GetList(CreateFilterExpression(filter));

            var checklistsBL = checklists.ToList();

            return checklistsBL;
        }

        /// <summary>
        /// Throws on a null filter. If ChecklistWorkstepIds, RessourceIds and WorkplanI3Ds are all
        /// null or empty, the predicate matches nothing. For example, a filter with only Finished =
        /// true returns an empty list, and deleting with it removes no rows. Otherwise each
        /// non-empty list and a set Finished value adds an AND condition.
        /// </summary>
        private Expression<Func<RBChecklistWorkstep, bool>> CreateFilterExpression(RBChecklistWorkstepFilter filter)
        {
            if (filter == null)
            {
                throw new ArgumentNullException(nameof(filter));
            }

            if (!filter.ChecklistWorkstepIds.EmptyIfNull().Any() && !filter.RessourceIds.EmptyIfNull().Any() && !filter.WorkplanI3Ds.EmptyIfNull().Any())
            {
                return f => false;
            }

            Expression<Func<RBChecklistWorkstep, bool>> expression = f => true;

            if (filter.ChecklistWorkstepIds?.Count > 0)
            {
                expression = expression.And(x => filter.ChecklistWorkstepIds.Contains(x.I3D));
            }

            if (filter.RessourceIds?.Count > 0)
            {
                // RessourceI3D is cast to int to compare it with the int list of the filter.
                expression = expression.And(x => filter.RessourceIds.Contains((int)x.RessourceI3D));
            }

            if (filter.Finished != null)
            {
                expression = expression.And(x => filter.Finished == x.Finished);
            }

            if (filter.WorkplanI3Ds?.Count > 0)
            {
                expression = expression.And(x => filter.WorkplanI3Ds.Contains(x.WorkplanI3D));
            }

            return expression;
        }

        public async Task<Result> CopyWorkstepsToAnotherWorkplan(int sourceWorkplanI3D, int destinationWorkplanI3D)
        {
            var sourceWorksteps = await Session.GetGenericDAO<RBChecklistWorkstep>()
                .GetList(x => x.WorkplanI3D == sourceWorkplanI3D);
            
            foreach (var sourceWorkstep in sourceWorksteps)
            {
                var workstepCopy = CopyExtensions.Clone(sourceWorkstep, KnownTypes.GetKnownTypes(null).ToArray());
                // The key is cleared so the clone does not carry the source's I3D. The copy is
                // also made a non-template step that starts unfinished.
                workstepCopy.I3D = 0;
                workstepCopy.WorkplanI3D = destinationWorkplanI3D;
                workstepCopy.IsTemplate = false;
                workstepCopy.Finished = false;

                if (sourceWorkstep.StepWorkplanI3D != null)
                {
                    var workplanBL = new ChecklistWorkplanBL(Session);
                    var workplan = await Session.GetGenericDAO<RBChecklistWorkplan>().GetById(sourceWorkstep.StepWorkplanI3D.Value);
                    // Only the linked workplan of this step is copied. On success the clone points
                    // at the new copy. On failure its link is cleared rather than left pointing at
                    // the source's workplan.
                    var copyResult = await workplanBL.CopyChecklistWorkplanRecursive(workplan);

                    if (copyResult.Status == ResultStatus.Success)
                    {
                        workstepCopy.StepWorkplanI3D = copyResult.Data.I3D;
                    }
                    else
                    {
                        workstepCopy.StepWorkplanI3D = null;
                    }
                }

                await Session.GetGenericDAO<RBChecklistWorkstep>().Save(workstepCopy);
            }

            // Success is returned even when some linked workplan copies failed and their steps
            // were saved without a link.
            return Result.AsSuccess();
        }
    }
}
