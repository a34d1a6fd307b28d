/*
 * Returns two UPDATE statements, in order: the first copies Liefermenge into LieferMenge_Old on
 * AufPos, the second copies NumAbhol into numAbhol_old on LiefPos.
 */
#region

using System;
using System.Collections.Generic;

#endregion

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts;

internal class ScriptMethod11067 : BaseScriptMethod
{
    public override int ScriptNumber => 11067;

    public override Version ApplicationVersion => new(2, 0, 2105, 0);

    public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;


    public override SqlStatements.ScriptCollectionSource ScriptCollection => SqlStatements.ScriptCollectionSource.SQLScriptCollection4;

    /// <summary>
    /// Only rows where the two columns differ are changed. If either column is NULL, &lt;&gt; is
    /// unknown rather than true, so that row keeps its old value.
    /// </summary>
    private const string UpdateAufPos =
        @"
UPDATE dbo.AufPos
SET LieferMenge_Old = Liefermenge
WHERE Liefermenge_Old <> Liefermenge
";

    private const string UpdateLiefPos =
        @"
UPDATE dbo.LiefPos
SET numAbhol_old = NumAbhol
WHERE numAbhol_old <> NumAbhol
";

    public override IEnumerable<string> GetSqlQueries()
    {

        yield return UpdateAufPos;
        yield return UpdateLiefPos;
    }
}
