/*
 * Sets Obsolete to 0 on the SichRech rows with I3D 10230 and 20400300, returning the statement
 * from _reactivateRights as the only query.
 */
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts;

internal class ScriptMethod11087 : BaseScriptMethod
{
    public override int ScriptNumber => 11087;

    public override System.Version ApplicationVersion => new System.Version(2, 0, 2105, 0);

    public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

    public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection4;

    public override IEnumerable<string> GetSqlQueries()
    {
        yield return _reactivateRights();
    }

    /// <summary>
    /// The UPDATE has no guard, but running it again only writes the same value, and an I3D with no
    /// row matches nothing.
    /// </summary>
    private string _reactivateRights()
    {
        return @"
UPDATE SR
SET SR.Obsolete = 0
FROM SichRech SR
WHERE I3D IN (10230, 20400300)
            ";
    }
}
