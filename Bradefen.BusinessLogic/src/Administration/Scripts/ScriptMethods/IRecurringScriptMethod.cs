using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    /// <summary>
    /// Represents a script method that is executed periodically for any new objects to process.
    /// </summary>
    internal interface IRecurringScriptMethod
    {
        /// <summary>
        /// Executes the script action.
        /// </summary>
        Result ExecuteScript(DAOSession session);
    }
}
