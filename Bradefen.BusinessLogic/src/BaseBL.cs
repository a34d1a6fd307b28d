using Bradefen.DAO;

namespace Bradefen.BusinessLogic;

/// <summary>
/// Base of every business logic class: holds the DAO session the class works through.
/// </summary>
public abstract class BaseBL
{
    protected BaseBL(DAOSession session)
    {
        Session = session;
    }

    /// <summary>
    /// The DAO session shared by all business logic classes of one <see cref="BLSession"/>.
    /// </summary>
    public DAOSession Session { get; }
}
