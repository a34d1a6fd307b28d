using System;
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{

/// <summary>
/// Adds the UseInTicket flag to SelfCareFormFields. The helper is given the type bit, the value
/// false and the default "0", so existing rows start out unset.
/// </summary>
internal class ScriptMethod11199 : BaseScriptMethod
{
    public override int ScriptNumber => 11199;
    public override Version ApplicationVersion => new Version(2, 0, 2202, 0);
    public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;
    /// <summary>
    /// Lege in <see cref="ScriptCollectionSource"/> fest,
    /// welche SQL-Datei als Datenquelle für dieses Skript dient.
    /// </summary>
    public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection4;
 
    /// <summary>
    /// Kann genutzt werden um weitere Skripte auszuführen
    /// </summary>
    public override IEnumerable<string> GetSqlQueries()
    {
        // Because of the if-not-exists check, running this again leaves an existing column as it
        // is.
        yield return ScriptHelpers.AddColumnIfNotExists("SelfCareFormFields", "UseInTicket", "bit", false, "0");
    }

}
}
