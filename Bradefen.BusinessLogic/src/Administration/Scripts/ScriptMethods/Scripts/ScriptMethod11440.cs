/*
 * Yields one SQL statement, built by ScriptHelpers.AddColumnIfNotExists, for an nvarchar(1000)
 * column WebCartAdditionalInfo on table dbo.ARTIK.
 */
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{
    internal class ScriptMethod11440 : BaseScriptMethod
    {
        public override System.Version ApplicationVersion
        {
            get { return new(2, 0, 2304, 0); }
        }

        public override IEnumerable<string> GetSqlQueries()
        {
            // The statement is built lazily, only when the caller enumerates the sequence.
            yield return ScriptHelpers.AddColumnIfNotExists("dbo", "ARTIK", "WebCartAdditionalInfo", "nvarchar(1000)", true, null);
        }
    }
}
