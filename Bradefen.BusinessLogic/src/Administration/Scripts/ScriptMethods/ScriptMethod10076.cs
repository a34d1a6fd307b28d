using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;
using System;
using System.Threading.Tasks;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10076 : IScriptMethod
    {
        public int ScriptNumber => 10076;
        public Version ApplicationVersion => new(2, 0, 15, 0);

        public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public async Task<Result> ExecuteScript(DAOSession session)
        {
            Result result;
            string[] statementNames = new string[] {
                "idxBarcode_BarcodeCountOptimized",
                "idxBarcode_CommonSearchFields",
                "idxArtik_ArticleCountOptimized",
                "NLALagerI3D_ArtikelI3D"
            };

            foreach (string statementName in statementNames)
            {
                result = await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollectionSource.SQLScriptCollection1, ScriptNumber, statementName);
                if (result.Status != ResultStatus.Success)
                    return result;
            }

            // This Result is built new, so a success here carries none of the helper results.
            return Result.AsSuccess();
        }
    }
}
