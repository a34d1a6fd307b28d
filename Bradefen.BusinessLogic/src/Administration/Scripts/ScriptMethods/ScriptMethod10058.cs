/*
 * Passes the view name Offers to CreateSpecialObjectAlterIfExists with SQLScriptCollection1 and
 * this script's number. It returns that result when its status is anything other than Success, and
 * otherwise returns a fresh success built at the end.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10058 : IScriptMethod
    {
        public int ScriptNumber => 10058;

        public Version ApplicationVersion => new(2, 0, 13, 13);

        public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public async Task<Result> ExecuteScript(DAOSession session)
        {
            // Unlike most view names in this folder, this entry has no cvw_ prefix. It is passed
            // to the helper exactly as written.
            List<string> Scripts = new()
            {
                "Offers"
            };

            foreach (var script in Scripts)
            {
                Result result = await ScriptHelpers.CreateSpecialObjectAlterIfExists(session, ScriptSpecialObjects.View, ScriptCollectionSource.SQLScriptCollection1, ScriptNumber, script);

                if (result.Status != ResultStatus.Success)
                {
                    return result;
                }
            }

            return Result.AsSuccess();
        }
    }
}
