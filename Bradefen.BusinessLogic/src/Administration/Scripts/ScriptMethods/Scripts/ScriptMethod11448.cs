/*
 * Yields one SQL string from ScriptHelpers.AddColumnIfNotExists for an INT column FileEncoding,
 * reporting version 2.0.2304.0.
 */
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{
    class ScriptMethod11448 : BaseScriptMethod
    {
        public override Version ApplicationVersion { get { return new Version(2, 0, 2304, 0); } }

        public override IEnumerable<string> GetSqlQueries()
        {
            // Only three arguments are passed here, without the leading "dbo" given to the other
            // AddColumnIfNotExists calls.
            yield return ScriptHelpers.AddColumnIfNotExists("BookKeepingExport", "FileEncoding", "INT");
        }
    }
}
