/*
 * Removes the SecretKey column from CometCredentials behind an INFORMATION_SCHEMA.COLUMNS lookup,
 * so running it again, or on a database without the column, does nothing instead of raising an
 * error; any data held in that column is lost.
 */
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.ZenvirixScripts
{
    [BusinessScriptMethod]
    class ScriptMethod50718 : BaseScriptMethod
    {
        public override System.Version ApplicationVersion => new System.Version(2, 0, 2203, 0);

        public override IEnumerable<string> GetSqlQueries()
        {
            yield return @"IF EXISTS (SELECT 1 FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = 'CometCredentials' AND COLUMN_NAME = 'SecretKey' AND TABLE_SCHEMA='DBO')BEGIN ALTER TABLE CometCredentials DROP COLUMN SecretKey END";
        }
    }
}
