/*
 * Report-engine user with a login name, first and last name, an integer state with UserStates
 * naming 0 and 1, and a list of favourite queries.
 */
using System.Collections.Generic;

namespace Bradefen.Data.Entities.ReportEngine
{
    public class ReportUser : Base.ReportBase
    {
        public virtual string UserName { get; set; }
        public virtual string FirstName { get; set; }
        public virtual string LastName { get; set; }
        public virtual int State { get; set; }
        public virtual IList<ReportDataQuery> FavouriteQueries { get; set; }

        public enum UserStates
        {
            Inactive = 0,
            Active = 1,
        }
    }
}
