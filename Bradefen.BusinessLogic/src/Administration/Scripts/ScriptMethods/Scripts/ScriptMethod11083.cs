/*
 * Adds the bit column SendMailThroughBcc to AccountRelationships unless it already exists.
 * GetSqlQueries yields this as a single inline statement.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{
    internal class ScriptMethod11083 : BaseScriptMethod
    {
        public override int ScriptNumber => 11083;
        public override System.Version ApplicationVersion => new System.Version(2, 0, 2105, 0);
        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;
        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection4;

        public override IEnumerable<string> GetSqlQueries()
        {
            // The column is NOT NULL, so the named default constraint
            // DF_AccountRelationships_SendMailThroughBcc is what lets SQL Server add it to a table
            // that already has rows: each existing row gets 0.
            yield return
@"
                IF NOT EXISTS (SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = 'AccountRelationships' AND COLUMN_NAME = 'SendMailThroughBcc') BEGIN
                	ALTER TABLE AccountRelationships
                	ADD SendMailThroughBcc BIT NOT NULL CONSTRAINT DF_AccountRelationships_SendMailThroughBcc DEFAULT(0)
                END;";
        }
    }
}
