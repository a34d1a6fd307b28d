/*
 * Runs the SQL statement named AddContractContingentLimit, then applies three view definitions and
 * finally a table function definition, each taken from SQLScriptCollection2 under this script's
 * number, and each step runs only if the steps before it returned no Error.
 */
using System;
using System.Threading.Tasks;
using Bradefen.Interfaces.BL;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10284 : IScriptMethod
    {
        public Version ApplicationVersion
        {
            get { return new Version(2, 0, 27, 13); }
        }

        public ScriptMethodKind MethodKind
        {
            get { return ScriptMethodKind.TableManipulation; }
        }

        public int ScriptNumber
        {
            get { return 10284; }
        }

        public async Task<Result> ExecuteScript(DAOSession session)
        {
            // The statement runs before the views and the function, so an Error here skips all
            // four object definitions.
            Result result = await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollectionSource.SQLScriptCollection2, ScriptNumber, "AddContractContingentLimit");
            if (result.Status == ResultStatus.Error)
                return result;

            string[] createViews = new string[] { "ContractLists", "cvw_ContractHead", "ContractContingentInfo" };
            foreach (string item in createViews)
            {
                Result viewResult = await ScriptHelpers.CreateSpecialObjectAlterIfExists(session, ScriptSpecialObjects.View, ScriptCollectionSource.SQLScriptCollection2, ScriptNumber, item);
                if (viewResult.Status == ResultStatus.Error)
                    return viewResult;
            }

            // Unlike the earlier steps, this result is returned whatever its status, so an error
            // from the function definition goes straight to the caller.
            result = await ScriptHelpers.CreateSpecialObjectAlterIfExists(session, ScriptSpecialObjects.TableFunction, ScriptCollectionSource.SQLScriptCollection2, ScriptNumber, "cfn_ContingentState");

            return result;
        }
    }
}
