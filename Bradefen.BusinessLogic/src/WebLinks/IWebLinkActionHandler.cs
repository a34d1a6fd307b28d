using Bradefen.Data.Entities.Administration.Logins;
using Bradefen.Data.Entities.WebLinks;
using Bradefen.DAO;
using Bradefen.Interfaces.Accounts;
using Bradefen.Interfaces.BL;
using Bradefen.Interfaces.WebLinks;

namespace Bradefen.BusinessLogic.WebLinks
{
    /// <summary>
    /// Defines a handler for a specific type of web link action.
    /// </summary>
    public interface IWebLinkActionHandler
    {
        /// <summary>
        /// The action type this handler is registered for.
        /// </summary>
        public WebLinkActionType Type { get; }
        /// <summary>
        /// Runs the action within the given session, for the given account and logged-in user.
        /// </summary>
        public Result Execute(WebLinkAction action, DAOSession session, IAccountSearchItem account, LoggedInUser user);
    }
}
