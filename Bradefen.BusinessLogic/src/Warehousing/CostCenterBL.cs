/*
 * Looks up one cost centre by its key through the generic DAO.
 */
using Bradefen.DAO;
using Bradefen.Data.Entities.Warehousing;

namespace Bradefen.BusinessLogic.Warehousing
{
    /// <summary>
    /// Reads cost centres.
    /// </summary>
    public class CostCenterBL : BaseBL
    {
        public CostCenterBL(DAOSession session) : base(session)
        {
        }

        public CostCenter GetCostCenterByI3D(int i3D)
        {
            // GetAwaiter().GetResult() blocks until the read completes, so callers get the entity
            // instead of a task.
            return Session.GetGenericDAO<CostCenter>().GetById(i3D).GetAwaiter().GetResult();
        }
    }
}
