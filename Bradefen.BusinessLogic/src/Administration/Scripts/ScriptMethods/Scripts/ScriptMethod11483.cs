/*
 * Creates the EstimatedProgressForHelpdesks table with four non-null columns, then an index on it,
 * yielded in that order so the index statement follows the table it refers to.
 */
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts;
internal class ScriptMethod11483 : BaseScriptMethod
{

    public override System.Version ApplicationVersion => new(2, 0, 2306, 0);

    public override IEnumerable<string> GetSqlQueries()
    {
        yield return ScriptHelpers.AddTableIfNotExists("EstimatedProgressForHelpdesks",
            ("HelpdeskI3D", "INT", false, null),
            ("EstimatedProgressInPercent", "INT", false, null),
            ("EmployeeI3D", "INT", false, null),
            ("CreatedAt", "DATETIME2(0)", false, null)
        );

        // CreatedAt is descending within each HelpdeskI3D, so the newest entries per helpdesk come
        // first in the index.
        yield return ScriptHelpers.AddIndexIfNotExists("EstimatedProgressForHelpdesks", "IX_EstimatedProgressForHelpdesks_HelpdeskI3D_CreatedAt",
            new List<(string, OrderDirection?)> { ("HelpdeskI3D", null), ("CreatedAt", OrderDirection.DESC) }, null);
    }
}
