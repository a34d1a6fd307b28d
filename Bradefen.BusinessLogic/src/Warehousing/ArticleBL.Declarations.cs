using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using Bradefen.DAO;
using Bradefen.Data.Entities.Warehousing;

namespace Bradefen.BusinessLogic.Warehousing
{
    /// <summary>
    /// The constructor of the article business logic (no other part holds one) and the article lookup that the
    /// receipt business logic calls.
    /// </summary>
    public partial class ArticleBL : BaseBL
    {
        public ArticleBL(DAOSession session) : base(session)
        {
        }

        /// <summary>
        /// The articles that match <paramref name="where"/>.
        /// </summary>
        public IList<Article> GetArticles(Expression<Func<Article, bool>> where)
        {
            return Session.GetGenericDAO<Article>().GetList(where).GetAwaiter().GetResult();
        }
    }
}
