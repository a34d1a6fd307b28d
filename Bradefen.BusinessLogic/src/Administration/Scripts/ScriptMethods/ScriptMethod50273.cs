/*
 * Script 50273 loops over a one-entry list and runs the Monitoring2 statement
 * "ChangeColumnCustomerI3DToParentI3DandType", returning the first error or a success.
 */
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    class ScriptMethod50273 : IScriptMethod
    {
        public int ScriptNumber
        {
            get { return 50273; }
        }

        public Version ApplicationVersion
        {
            get { return new Version(2, 0, 1809, 28); }
        }

        public ScriptMethodKind MethodKind
        {
            get { return ScriptMethodKind.TableManipulation; }
        }

        public async Task<Result> ExecuteScript(DAOSession session)
        {
            Result result;

            // A key added to this array runs after the existing one under the same script number;
            // an empty array would skip the loop entirely and the method would report success
            // without running anything.
            string[] columnNameList = new[] { "ChangeColumnCustomerI3DToParentI3DandType"
                                            };

            foreach (var columnName in columnNameList)
            {
                result = await ScriptHelpers.ExecuteScriptStatement(session, SqlStatements.ScriptCollectionSource.SQLScriptCollectionMonitoring2, ScriptNumber, columnName);
                if (result.Status is ResultStatus.Error)
                {
                    return result;
                }
            }


            return Result.AsSuccess();
        }
    }
}
