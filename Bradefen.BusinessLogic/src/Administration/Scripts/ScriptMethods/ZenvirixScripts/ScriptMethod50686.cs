/*
 * Yields a single statement that adds a Comment column, typed nvarchar(max) and passed true, to
 * the Windows update special product settings table.
 */
using System;
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.ZenvirixScripts
{
    internal class ScriptMethod50686 : BaseScriptMethod
    {
        public override int ScriptNumber => 50686;
        public override Version ApplicationVersion => new Version(11, 0, 2205, 0);
        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;
        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollectionMonitoring3;
        public override IEnumerable<string> GetSqlQueries()
        {
            // No last value is passed here, so this uses the same four-argument overload as the
            // text columns in 50683 and 50690.
            yield return ScriptHelpers.AddColumnIfNotExists("AssetManagementWindowsUpdateSpecialProductSettings", "Comment", "nvarchar(max)", true);
        }
    }
}
