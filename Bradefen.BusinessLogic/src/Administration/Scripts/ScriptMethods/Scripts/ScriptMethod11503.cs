/*
 * Returns one statement that makes BradefenChecklists.CategoryI3D a nullable INT. It has no
 * existence guard, so the table and column must already be present.
 */
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{
    internal class ScriptMethod11503 : BaseScriptMethod
    {
        private string _alterCategoryI3D = "ALTER TABLE BradefenChecklists ALTER COLUMN CategoryI3D INT NULL";

        public override Version ApplicationVersion { get; } = new Version(2, 0, 2307, 00);

        public override IEnumerable<string> GetSqlQueries()
        {
            yield return _alterCategoryI3D;
        }
    }
}
