/*
 * Supplies one UPDATE that deactivates duplicate active mail templates and keeps the one with the
 * highest I3D in each group.
 */
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts;

/// <summary>
/// Contains the SQL scripts of version 11479
/// </summary>
class ScriptMethod11479 : BaseScriptMethod
{
    /// <inheritdoc />
    public override Version ApplicationVersion => new Version(2, 0, 2306, 0);

    /// <inheritdoc />
    public override IEnumerable<string> GetSqlQueries()
    {
        yield return _update;
    }

    /// <summary>
    /// Groups active templates by object, sub-object, branch, account and the personal flag, adding
    /// the creator only for personal ones, and leaves out ObjectKinds 7600113 and 7600093. Rows 5,
    /// 9 and 12 in one group leave 12 active and set 5 and 9 to Status 0.
    /// </summary>
    private string _update = @"
UPDATE MailVorlagen
SET Status = 0
WHERE I3D IN (
    SELECT I3D
    FROM (
        SELECT I3D,
               ROW_NUMBER() OVER (PARTITION BY ObjectKind, SubObjectKind, ObjectI3D, IsPersonalMailTemplate, BranchI3D, AccountI3D, IIF(IsPersonalMailTemplate = 1, ErstelltVonI3D, 0) ORDER BY I3D DESC) AS RowNumber
        FROM MailVorlagen WHERE Status = 1 AND ObjectKind <> 7600113 AND ObjectKind <> 7600093
    ) AS Subquery
    WHERE RowNumber > 1
)";
}
