/*
 * Runs one schema upgrade step that cannot be a fixed list of names, because part of it depends on
 * the database. It first checks whether dbo.AccountCustomers already has an AcquisionComplete
 * column. It then runs the Acquision statement from SQLScriptCollection3 for this script number,
 * and runs the Update statement only if the column was missing at the start.
 */
using System.Threading.Tasks;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    class ScriptMethod10528 : BaseScriptMethod
    {
        public override int ScriptNumber => 10528;
        public override System.Version ApplicationVersion => new System.Version(2, 0, 1805, 15);
        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;
        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection3;
        public override async Task<Result> ExecuteScript(DAOSession session)
        {
            // IIF over EXISTS turns the catalog lookup into one integer, 1 when the column is
            // present and 0 when it is not, so ExecuteScalar<int> has a single value to read.
            string sql = "SELECT IIF(EXISTS(SELECT * FROM INFORMATION_SCHEMA.COLUMNS C WHERE C.COLUMN_NAME = 'AcquisionComplete' AND C.TABLE_NAME = 'AccountCustomers' AND C.TABLE_SCHEMA = 'dbo'), 1, 0)";
            Result<int> result = await session.Advanced.RawSqlAccess.ExecuteScalar<int>(sql, null);
            // A failed probe returns its own error result before either statement has run.
            if (result.Status == ResultStatus.Error)
            {
                return result;
            }

            // An erroneous result stops the step, so it does not report success.
            var acquisionResult = await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollectionSource.SQLScriptCollection3, ScriptNumber, "Acquision");
            if (acquisionResult.Status == ResultStatus.Error)
            {
                return acquisionResult;
            }

            // Befehl muss ausgeführt werden, falls die Spalte VORHER nicht existiert hat;
            // die erste Ausführung würde schon die Spalte befüllen
            if (result.Data == 0)
            {
                var updateResult = await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollectionSource.SQLScriptCollection3, ScriptNumber, "Update");
                if (updateResult.Status == ResultStatus.Error)
                {
                    return updateResult;
                }
            }

            return Result.AsSuccess();
        }
    }
}
