/*
 * Adds the bit column NotifyAtCrmActivitiesTo to AccountRelationships when INFORMATION_SCHEMA
 * shows that it is missing. GetSqlQueries yields this single batch.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{
    class ScriptMethod11114 : BaseScriptMethod
    {
        public override int ScriptNumber => 11114;

        public override Version ApplicationVersion => new Version(2, 0, 2107, 0);

        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection4;

        public override IEnumerable<string> GetSqlQueries()
        {
            // A NOT NULL column needs the named default constraint. SQL Server fills existing rows
            // with the default when it adds the column, so every current row starts at 0. Later
            // inserts that omit the column also get 0.
            yield return @"
                IF NOT EXISTS (SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = 'AccountRelationships' AND COLUMN_NAME = 'NotifyAtCrmActivitiesTo') BEGIN
                	ALTER TABLE AccountRelationships
                	ADD NotifyAtCrmActivitiesTo BIT NOT NULL CONSTRAINT DF_AccountRelationships_NotifyAtCrmActivitiesTo DEFAULT(0)
                END;";
        }
    }
}
