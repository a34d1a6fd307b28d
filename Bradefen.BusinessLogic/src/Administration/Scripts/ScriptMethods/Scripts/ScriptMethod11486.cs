/*
 * Makes the Path column of dbo.ExternalTools nullable while keeping it VARCHAR(400). GetSqlQueries
 * yields this single statement, tagged with application version 2.0.2307.0.
 */
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{
    internal class ScriptMethod11486 : BaseScriptMethod
    {
        public override Version ApplicationVersion => new Version(2, 0, 2307, 000);
        private const string _alterPathToNullable = @"ALTER TABLE dbo.ExternalTools ALTER COLUMN Path VARCHAR(400) NULL";

        public override IEnumerable<string> GetSqlQueries()
        {
            yield return _alterPathToNullable;
        }
    }
}
