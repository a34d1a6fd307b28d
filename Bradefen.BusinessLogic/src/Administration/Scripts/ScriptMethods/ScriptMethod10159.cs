/*
 * Passes cvw_Tickets to CreateSpecialObjectAlterIfExists as a view from the second script
 * collection for script 10159.
 */
using System.Threading.Tasks;
using Bradefen.Interfaces.BL;
using Bradefen.DAO;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10159 : IScriptMethod
    {
        public int ScriptNumber => 10159;

        public System.Version ApplicationVersion => new System.Version(2, 0, 21, 6);

        public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public async Task<Result> ExecuteScript(DAOSession session)
        {
            // Whatever Result the helper produces, an error included, is returned directly without
            // a status check.
            return await ScriptHelpers.CreateSpecialObjectAlterIfExists(session, ScriptSpecialObjects.View, ScriptCollectionSource.SQLScriptCollection2, ScriptNumber, "cvw_Tickets");
        }
    }
}
