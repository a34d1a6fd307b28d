/*
 * Adds a CustomerI3D int column to AssetManagementBitlockerInformation, passing false with the
 * default string "0". This is the same pattern script 50700 uses for its non-null columns. The
 * table it extends is the one script 50695 recreates.
 */
using System;
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.ZenvirixScripts;
internal class ScriptMethod50705 : BaseScriptMethod
{
    public override int ScriptNumber => 50705;

    public override Version ApplicationVersion => new Version(11, 0, 2203, 0);

    public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

    public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollectionMonitoring3;

    public override IEnumerable<string> GetSqlQueries()
    {
        yield return ScriptHelpers.AddColumnIfNotExists("AssetManagementBitlockerInformation", "CustomerI3D", "int", false, "0");
    }
}
