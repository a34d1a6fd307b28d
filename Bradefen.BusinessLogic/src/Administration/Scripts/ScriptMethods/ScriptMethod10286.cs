/*
 * Hands the cvw_ContractHead view definition from SQLScriptCollection2 under 10286 to the view
 * helper and returns its result unchanged, including any Error status.
 */
using System;
using System.Threading.Tasks;
using Bradefen.Interfaces.BL;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10286 : IScriptMethod
    {
        /// <summary>
        /// The lookup key; it must be unique to this step's entries.
        /// </summary>
        public int ScriptNumber
        {
            get { return 10286; }
        }

        public Version ApplicationVersion
        {
            get { return new Version(2, 0, 28, 2); }
        }

        public ScriptMethodKind MethodKind
        {
            get { return ScriptMethodKind.TableManipulation; }
        }

        public async Task<Result> ExecuteScript(DAOSession session)
        {
            // The entry filed under this script number is used, not the one from 10284.
            return await ScriptHelpers.CreateSpecialObjectAlterIfExists(session, ScriptSpecialObjects.View, ScriptCollectionSource.SQLScriptCollection2, ScriptNumber, "cvw_ContractHead");
        }
    }
}
