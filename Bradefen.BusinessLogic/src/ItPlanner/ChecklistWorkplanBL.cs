using Bradefen.Core.Extensions;
using Bradefen.DAO;
using Bradefen.Data.Entities.ItPlanner.Work;
using Bradefen.Interfaces.BL;
using Bradefen.Interfaces.ItPlaner;
using System.Linq;
using System.Threading.Tasks;

namespace Bradefen.BusinessLogic.ItPlanner
{
    public class ChecklistWorkplanBL : BaseBL
    {
        public ChecklistWorkplanBL(DAOSession session)
            : base(session)
        {

        }

        /// <summary>
        /// Deletes the work plans named in filter.WorkplanIds together with their steps (and, through the
        /// steps, their sub-plans). Without ids nothing is deleted.
        /// </summary>
        public async Task<Result> DeleteChecklistWorkplan(RBChecklistWorkplanFilter filter)
        {
            var workplanIds = filter?.WorkplanIds.EmptyIfNull().ToList();

            if (workplanIds == null || workplanIds.Count == 0)
            {
                return Result.AsSuccess();
            }

            await new ChecklistWorkstepBL(Session).DeleteChecklistWorkstep(new RBChecklistWorkstepFilter()
            {
                WorkplanI3Ds = workplanIds.Select(x => (int?)x).ToList()
            });

            await Session.GetGenericDAO<RBChecklistWorkplan>().Delete(x => workplanIds.Contains(x.I3D));

            return Result.AsSuccess();
        }

        /// <summary>
        /// Saves a copy of the work plan as a new plan and copies its steps (with their sub-plans) into it.
        /// </summary>
        public async Task<Result<RBChecklistWorkplan>> CopyChecklistWorkplanRecursive(RBChecklistWorkplan workplan)
        {
            if (workplan == null)
            {
                return Result<RBChecklistWorkplan>.AsError("Der Arbeitsplan wurde nicht gefunden.");
            }

            var copy = await Session.GetGenericDAO<RBChecklistWorkplan>().Save(new RBChecklistWorkplan()
            {
                Name = workplan.Name,
                Description = workplan.Description
            });

            var stepsResult = await new ChecklistWorkstepBL(Session).CopyWorkstepsToAnotherWorkplan(workplan.I3D, copy.I3D);

            return Result<RBChecklistWorkplan>.FromResult(copy, stepsResult);
        }
    }
}
