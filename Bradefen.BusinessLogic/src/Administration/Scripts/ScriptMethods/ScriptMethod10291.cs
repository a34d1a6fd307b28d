/*
 * Hands the scalar function definition cfn_Geography_GetPoint from SQLScriptCollection3 under
 * 10291 to the object helper and returns its result.
 */
using System;
using System.Threading.Tasks;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10291 : IScriptMethod
    {
        public Version ApplicationVersion
        {
            get { return new Version(2, 0, 28, 4); }
        }

        public ScriptMethodKind MethodKind
        {
            get { return ScriptMethodKind.TableManipulation; }
        }

        /// <summary>
        /// The lookup key for the function's entry in SQLScriptCollection3.
        /// </summary>
        public int ScriptNumber
        {
            get { return 10291; }
        }

        /// <summary>
        /// No status check is made, since the only result is returned either way.
        /// </summary>
        public async Task<Result> ExecuteScript(DAOSession session)
        {
            // The ScalarFunction kind tells the helper which object type this entry defines.
            return await ScriptHelpers.CreateSpecialObjectAlterIfExists(session, ScriptSpecialObjects.ScalarFunction, ScriptCollectionSource.SQLScriptCollection3, ScriptNumber, "cfn_Geography_GetPoint");
        }
    }
}
