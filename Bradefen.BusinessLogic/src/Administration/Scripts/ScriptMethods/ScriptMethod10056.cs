/*
 * Runs three steps in a fixed order under this script's number: the trigger
 * tri_SocialMediaCRMActivity through CreateSpecialObjectAlterIfExists, the named statement
 * CreateTemplateEngineerChecklist, then the view cvw_AccountSearch. Each step runs only if every
 * earlier one returned Success, and the first non-Success result is returned unchanged.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10056 : IScriptMethod
    {
        public int ScriptNumber => 10056;

        public Version ApplicationVersion => new(2, 0, 13, 11);

        public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public async Task<Result> ExecuteScript(DAOSession session)
        {
            List<string> Scripts = new()
            {
                "tri_SocialMediaCRMActivity"
            };

            foreach (var script in Scripts)
            {
                Result result = await ScriptHelpers.CreateSpecialObjectAlterIfExists(session, ScriptSpecialObjects.Trigger, ScriptCollectionSource.SQLScriptCollection1, ScriptNumber, script);

                if (result.Status != ResultStatus.Success)
                {
                    return result;
                }
            }

            // Reached only after the trigger loop finished with every result at Success.
            var result2 = await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollectionSource.SQLScriptCollection1, ScriptNumber, "CreateTemplateEngineerChecklist");

            if (result2.Status != ResultStatus.Success)
            {
                return result2;
            }
            // cvw_AccountSearch was already processed by script 10053. It is passed to the helper
            // again here, after the trigger and checklist steps.
            Result result4 = await ScriptHelpers.CreateSpecialObjectAlterIfExists(session, ScriptSpecialObjects.View, ScriptCollectionSource.SQLScriptCollection1, ScriptNumber, "cvw_AccountSearch");

            if (result4.Status != ResultStatus.Success)
            {
                return result4;
            }

            return Result.AsSuccess();
        }
    }
}
