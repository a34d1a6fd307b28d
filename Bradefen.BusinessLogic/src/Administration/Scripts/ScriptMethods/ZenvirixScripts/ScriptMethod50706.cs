/*
 * Adds a FoundAt DATETIME2 column to AssetManagementNetworkDiscoveryObjects, passing true and only
 * four arguments. The default-value argument that other AddColumnIfNotExists calls pass is left
 * out here, so that parameter must be optional.
 */
using System;
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.ZenvirixScripts;
internal class ScriptMethod50706 : BaseScriptMethod
{
    public override int ScriptNumber => 50706;

    public override Version ApplicationVersion => new Version(11, 0, 2203, 0);

    public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

    public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollectionMonitoring3;

    public override IEnumerable<string> GetSqlQueries()
    {
        yield return ScriptHelpers.AddColumnIfNotExists("AssetManagementNetworkDiscoveryObjects", "FoundAt", "DATETIME2", true);
    }
}
