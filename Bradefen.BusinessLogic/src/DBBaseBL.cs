using Bradefen.DAO;

namespace Bradefen.BusinessLogic;

/// <summary>
/// Base of a business logic class that works on one entity type <typeparamref name="TEntity"/>.
/// </summary>
public abstract class DBBaseBL<TEntity> : BaseBL where TEntity : class
{
    protected DBBaseBL(DAOSession session) : base(session)
    {
    }
}
