using Bradefen.DAO;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.Interfaces.BL;

#pragma warning disable 1591
namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10131 : IScriptMethod
    {
        public int ScriptNumber
        {
            get { return 10131; }
        }

        public Version ApplicationVersion
        {
            get { return new Version(2, 0, 20, 3); }
        }

        /// <summary>
        /// SystemData here, unlike the TableManipulation kind that most of these scripts return, so
        /// anything that groups scripts by MethodKind treats this one separately.
        /// </summary>
        public ScriptMethodKind MethodKind
        {
            get { return ScriptMethodKind.SystemData; }
        }

        public async Task<Result> ExecuteScript(DAOSession session)
        {
            // If "ChangeTabSuffixShortName" fails, the two billing-date statements have already
            // run and "ChangeAssetKindShortName" is skipped.
            string[] objects = new string[] {
                "ChangeContractBillingDateFromShortName",
                "ChangeContractBillingDateToShortName",
                "ChangeTabSuffixShortName",
                "ChangeAssetKindShortName"
            };

            foreach (string obj in objects) {
                Result result = await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollectionSource.SQLScriptCollection1, ScriptNumber, obj);
                // Only Error stops the loop, and the failed Result is returned unchanged.
                if (result.Status == ResultStatus.Error) {
                    return result;
                }
            }

            return Result.AsSuccess();
        }
    }
}
