/*
 * Yields one SQL string from ScriptHelpers.AddColumnIfNotExists for a bit column
 * FixDurationForServiceEmployee on dbo.ArticleWorkItems, reporting version 2.0.2304.0.
 */
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{
    class ScriptMethod11446 : BaseScriptMethod
    {
        public override Version ApplicationVersion { get { return new Version(2, 0, 2304, 0); } }

        public override IEnumerable<String> GetSqlQueries()
        {
            yield return ScriptHelpers.AddColumnIfNotExists("dbo", "ArticleWorkItems", "FixDurationForServiceEmployee", "bit");
        }
    }
}
