using Bradefen.DAO;
using Bradefen.Data.Entities.Administration.Logins;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Logins;

/// <summary>
/// Web account logins.
/// </summary>
public class WebAccountBL : BaseBL
{
    public WebAccountBL(DAOSession session) : base(session)
    {
    }

    /// <summary>
    /// The user name of the web account behind the login; other logins have none.
    /// </summary>
    public Task<Result<string>> GetWebAccountName(LoggedInUser loggedInUser)
    {
        return Task.FromResult(loggedInUser?.IsWebAccountLogin == true
            ? Result<string>.AsSuccess(loggedInUser.WebAccount.Username)
            : Result<string>.AsError("The login is no web account."));
    }
}
