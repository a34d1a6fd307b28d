/*
 * Migration 10717, at version 2.0.1903.40, implements IScriptMethod directly, as 10694 does, and
 * creates or alters the cvw_ContractHead view from SQLScriptCollection4 through
 * CreateSpecialObjectAlterIfExists.
 */
using System;
using System.Threading.Tasks;

using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;

using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10717 : IScriptMethod
    {
        public int ScriptNumber => 10717;

        public Version ApplicationVersion => new Version(2, 0, 1903, 40);

        public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        /// <summary>
        /// A single helper call that passes ScriptNumber, so the helper receives 10717 together
        /// with the view name and ScriptSpecialObjects.View.
        /// </summary>
        public async Task<Result> ExecuteScript(DAOSession session)
        {
            var result = await ScriptHelpers.CreateSpecialObjectAlterIfExists(session, ScriptSpecialObjects.View, ScriptCollectionSource.SQLScriptCollection4, ScriptNumber, "cvw_ContractHead");
            return Result.AsSuccess();
        }
    }
}
