/*
 * Yields, one at a time, three helper-built statements for the network discovery objects table,
 * adding CustomType, Note and FirstFoundAt. These calls use the overload with no schema argument.
 * They pass true and no last value, unlike the schema-qualified calls elsewhere that supply one.
 */
using System;
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.ZenvirixScripts
{
    internal class ScriptMethod50683 : BaseScriptMethod
    {
        public override int ScriptNumber => 50683;
        public override Version ApplicationVersion => new Version(11, 0, 2203, 0);
        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;
        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollectionMonitoring3;
        public override IEnumerable<string> GetSqlQueries()
        {
            yield return ScriptHelpers.AddColumnIfNotExists("AssetManagementNetworkDiscoveryObjects", "CustomType", "nvarchar(100)", true);
            yield return ScriptHelpers.AddColumnIfNotExists("AssetManagementNetworkDiscoveryObjects", "Note", "nvarchar(300)", true);
            // FirstFoundAt is typed DATETIME2, the same type CreatedAt gets in 50689.
            yield return ScriptHelpers.AddColumnIfNotExists("AssetManagementNetworkDiscoveryObjects", "FirstFoundAt", "DATETIME2", true);
        }
    }
}
