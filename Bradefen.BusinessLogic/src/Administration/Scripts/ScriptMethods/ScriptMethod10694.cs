/*
 * Applies database change 10694 as nine steps against one DAOSession, all drawn from
 * SQLScriptCollection4: a statement, six views and a trigger created or altered, then a second
 * statement. Each step's Result is checked at once. The first failure is returned unchanged and no
 * later step runs, so only a run with no failure reaches the success result.
 */
using System;
using System.Threading.Tasks;

using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;

using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10694 : IScriptMethod
    {
        public int ScriptNumber => 10694;

        public Version ApplicationVersion => new Version(2, 0, 1903, 16);

        public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        /// <summary>
        /// Unlike the BaseScriptMethod subclasses that follow, this class writes ExecuteScript
        /// itself and passes ScriptNumber and the collection to every ScriptHelpers call by hand.
        /// </summary>
        public async Task<Result> ExecuteScript(DAOSession session)
        {
            var result = await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollectionSource.SQLScriptCollection4, ScriptNumber, "AddCalculatedFieldsToVertrag");
            // An early return here undoes nothing; this method has no step that reverts work
            // already done by an earlier call.
            if (result.IsError())
            {
                return result;
            }

            // The six view steps differ only in the view name. The unsuffixed views run first and
            // the LC views second, each group in the order ContractPos, ContractHeadVATPriceSplit,
            // ContractHead.
            result = await ScriptHelpers.CreateSpecialObjectAlterIfExists(session, ScriptSpecialObjects.View, ScriptCollectionSource.SQLScriptCollection4, ScriptNumber, "cvw_ContractPos");
            if (result.IsError())
            {
                return result;
            }

            result = await ScriptHelpers.CreateSpecialObjectAlterIfExists(session, ScriptSpecialObjects.View, ScriptCollectionSource.SQLScriptCollection4, ScriptNumber, "cvw_ContractHeadVATPriceSplit");
            if (result.IsError())
            {
                return result;
            }

            result = await ScriptHelpers.CreateSpecialObjectAlterIfExists(session, ScriptSpecialObjects.View, ScriptCollectionSource.SQLScriptCollection4, ScriptNumber, "cvw_ContractHead");
            if (result.IsError())
            {
                return result;
            }

            result = await ScriptHelpers.CreateSpecialObjectAlterIfExists(session, ScriptSpecialObjects.View, ScriptCollectionSource.SQLScriptCollection4, ScriptNumber, "cvw_ContractPosLC");
            if (result.IsError())
            {
                return result;
            }

            result = await ScriptHelpers.CreateSpecialObjectAlterIfExists(session, ScriptSpecialObjects.View, ScriptCollectionSource.SQLScriptCollection4, ScriptNumber, "cvw_ContractHeadVATPriceSplitLC");
            if (result.IsError())
            {
                return result;
            }

            result = await ScriptHelpers.CreateSpecialObjectAlterIfExists(session, ScriptSpecialObjects.View, ScriptCollectionSource.SQLScriptCollection4, ScriptNumber, "cvw_ContractHeadLC");
            if (result.IsError())
            {
                return result;
            }

            // Uses the same helper as the views but with ScriptSpecialObjects.Trigger, and runs
            // after every view step and before ForceUpdateVertragPos, so that statement executes
            // with the trigger already created.
            result = await ScriptHelpers.CreateSpecialObjectAlterIfExists(session, ScriptSpecialObjects.Trigger, ScriptCollectionSource.SQLScriptCollection4, ScriptNumber, "triRefreshPriceFieldsVertragPos");
            if (result.IsError())
            {
                return result;
            }

            result = await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollectionSource.SQLScriptCollection4, ScriptNumber, "ForceUpdateVertragPos");
            if (result.IsError())
            {
                return result;
            }

            // Reached only when all nine results returned false from IsError.
            return Result.AsSuccess();
        }
    }
}
