/*
 * Moves every AssetManagementArticleAssignment row with AssetArticleTypeId 25 over to 10000.
 */
using System;
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{

internal class ScriptMethod11201 : BaseScriptMethod
{
    public override int ScriptNumber => 11201;
    public override Version ApplicationVersion => new Version(2, 0, 2201, 0);
    public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;
    /// <summary>
    /// Lege in <see cref="ScriptCollectionSource"/> fest,
    /// welche SQL-Datei als Datenquelle für dieses Skript dient.
    /// </summary>
    public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection4;
 
    public override IEnumerable<string> GetSqlQueries()
    {
        yield return _fixGDataValue;
    }

    /// <summary>
    /// A second run finds no rows with 25 left unless new ones have been written since, so
    /// repeating the script changes nothing further.
    /// </summary>
    private string _fixGDataValue = "UPDATE AssetManagementArticleAssignment SET AssetArticleTypeId = 10000 WHERE AssetArticleTypeId = 25";

}
}
