using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;
using System;
using System.Threading.Tasks;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10093 : IScriptMethod
    {
        public int ScriptNumber => 10093;
        public Version ApplicationVersion => new(2, 0, 16, 0);

        public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public async Task<Result> ExecuteScript(DAOSession session)
        {
            // Reordering this array changes which statements have run before
            // CreateOfferImportSettings is reached.
            string[] statementNames = new string[] {
                "DeleteOfferImportTabular",
                "DeleteOfferImportXml",
                "DeleteOfferImportSettings",
                "CreateOfferImportSettings"
            };

            foreach (string statementName in statementNames)
            {
                Result result = await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollectionSource.SQLScriptCollection1, ScriptNumber, statementName);
                if (result.Status != ResultStatus.Success)
                    return result;
            }

            return Result.AsSuccess();
        }
    }
}
