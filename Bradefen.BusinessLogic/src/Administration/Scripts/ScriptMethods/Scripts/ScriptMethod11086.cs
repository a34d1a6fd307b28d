/*
 * Adds a nullable bit column IsProjectPrice to Sondervereinbarung. An INFORMATION_SCHEMA.COLUMNS
 * check on column, table and dbo schema guards the change, so a second run does nothing.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{
    internal class ScriptMethod11086 : BaseScriptMethod
    {
        public override int ScriptNumber => 11086;
        public override System.Version ApplicationVersion => new System.Version(2, 0, 2105, 0);
        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;
        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection4;

        public override IEnumerable<string> GetSqlQueries()
        {
            yield return _add;
        }

        /// <summary>
        /// The new column has neither NOT NULL nor a default, so existing rows get NULL.
        /// GetSqlQueries yields this field as the only statement.
        /// </summary>
        private string _add = @"
                                IF NOT EXISTS(SELECT* FROM INFORMATION_SCHEMA.COLUMNS C WHERE C.COLUMN_NAME = 'IsProjectPrice' AND C.TABLE_NAME = 'Sondervereinbarung' AND C.TABLE_SCHEMA = 'dbo')
                                BEGIN
                                    ALTER TABLE Sondervereinbarung
                                    ADD IsProjectPrice bit NULL
                                END";
    }
}
