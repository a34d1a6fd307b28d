/*
 * Looks up one cost object by its key through the generic DAO.
 */
using Bradefen.DAO;
using Bradefen.Data.Entities.Warehousing;

namespace Bradefen.BusinessLogic.Warehousing
{
    /// <summary>
    /// Reads cost objects.
    /// </summary>
    public class CostObjectBL : BaseBL
    {
        public CostObjectBL(DAOSession session) : base(session)
        {
        }

        public CostObject GetCostObjectByI3D(int i3D)
        {
            // GetAwaiter().GetResult() blocks until the read completes, so callers get the entity
            // instead of a task.
            return Session.GetGenericDAO<CostObject>().GetById(i3D).GetAwaiter().GetResult();
        }
    }
}
