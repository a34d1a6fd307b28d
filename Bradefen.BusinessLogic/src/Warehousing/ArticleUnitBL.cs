/*
 * Reads article units through a LINQ query on the session, adding one equality condition for each
 * criterion the filter sets, and returns them sorted by name.
 */
using System.Collections.Generic;
using System.Linq;
using Bradefen.DAO;
using Bradefen.Data.Entities.Warehousing;

namespace Bradefen.BusinessLogic.Warehousing
{
    /// <summary>
    /// Reads article units (every criterion the filter sets must match).
    /// </summary>
    public class ArticleUnitBL : BaseBL
    {
        public ArticleUnitBL(DAOSession session) : base(session)
        {
        }

        public IList<ArticleUnit> GetArticleUnits(ArticleUnitFilter filter)
        {
            // A null filter adds no condition, so every unit is returned.
            IQueryable<ArticleUnit> query = Session.Query<ArticleUnit>();
            if (filter?.I3D != null)
            {
                // The value is copied to a local, so the expression holds a plain int rather than
                // the filter.
                int i3D = filter.I3D.Value;
                query = query.Where(f => f.I3D == i3D);
            }
            // An empty name is treated like no name and does not restrict the result.
            if (!string.IsNullOrEmpty(filter?.Name))
            {
                string name = filter.Name;
                query = query.Where(f => f.Name == name);
            }
            if (filter?.Status != null)
            {
                int status = filter.Status.Value;
                query = query.Where(f => f.Status == status);
            }
            return query.OrderBy(f => f.Name).ToList();
        }
    }
}
