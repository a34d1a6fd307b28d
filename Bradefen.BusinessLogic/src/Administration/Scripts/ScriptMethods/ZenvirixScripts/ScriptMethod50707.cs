/*
 * Adds three columns to AssetManagementAntivirusPolicy in the order they are yielded.
 * IsWebContentControlActive is a BIT passed with false and default "0". ContentCategory (BIGINT)
 * and Exceptions (NVARCHAR(max)) follow, both passed with true and no default argument.
 */
using System;
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.ZenvirixScripts;
internal class ScriptMethod50707 : BaseScriptMethod
{
    public override int ScriptNumber => 50707;

    public override Version ApplicationVersion => new Version(11, 0, 2203, 0);

    public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

    public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollectionMonitoring3;

    public override IEnumerable<string> GetSqlQueries()
    {
        // This BIT column is the only one of the three given a default. That matches the other
        // calls in these scripts that pass false.
        yield return ScriptHelpers.AddColumnIfNotExists("AssetManagementAntivirusPolicy", "IsWebContentControlActive", "BIT", false, "0");
        yield return ScriptHelpers.AddColumnIfNotExists("AssetManagementAntivirusPolicy", "ContentCategory", "BIGINT", true);
        yield return ScriptHelpers.AddColumnIfNotExists("AssetManagementAntivirusPolicy", "Exceptions", "NVARCHAR(max)", true);
    }
}
