/*
 * Runs eight named statements from SQLScriptCollection1, one after another under this script's
 * number. It returns the first result whose status is anything other than Success, and otherwise
 * returns a fresh success.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10047 : IScriptMethod
    {
        public int ScriptNumber => 10047;

        public Version ApplicationVersion => new(2, 0, 13, 01);

        public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public async Task<Result> ExecuteScript(DAOSession session)
        {
            // List order is execution order. The six column statements run before the two table
            // statements, and a failure leaves every later entry unrun.
            List<string> Scripts = new()
            {
                "UpdateADComputersUserAccountControlColumn",
                "AddADUsersUserAccountControlColumn",
                "AddADUsersWhenChangedColumn",
                "AddADUsersWhenCreatedColumn",
                "AddADComputersWhenChangedColumn",
                "AddADComputersWhenCreatedColumn",
                "CreateAssetManagementPartnersTableIfNotExists",
                "CreateAssetManagementPartnerItemsTableIfNotExists"
            };

            foreach (var script in Scripts)
            {
                Result result = await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollectionSource.SQLScriptCollection1, ScriptNumber, script);

                // Unlike the Error-only checks in the social-media scripts, any status other than
                // Success stops here.
                if (result.Status != ResultStatus.Success)
                {
                    return result;
                }
            }

            return Result.AsSuccess();
        }
    }
}
