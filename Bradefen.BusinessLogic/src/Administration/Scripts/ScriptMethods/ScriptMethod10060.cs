/*
 * Passes the single view name OfferItems to CreateSpecialObjectAlterIfExists with
 * SQLScriptCollection1 and this script's number. Script 10059 also handled it under its own
 * number. Any non-Success result is returned unchanged, and otherwise a fresh success is returned.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10060 : IScriptMethod
    {
        public int ScriptNumber => 10060;

        public Version ApplicationVersion => new(2, 0, 13, 15);

        public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public async Task<Result> ExecuteScript(DAOSession session)
        {
            // The trailing comma leaves exactly one entry. The loop runs once.
            List<string> Scripts = new()
            {
                "OfferItems",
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
