using System;
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{

/// <summary>
/// Rewrites the descriptions of two permission entries in SichRech, identified by fixed I3D values.
/// </summary>
internal class ScriptMethod11200 : BaseScriptMethod
{
    public override int ScriptNumber => 11200;
    public override Version ApplicationVersion => new Version(2, 0, 2202, 0);
    public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;
    /// <summary>
    /// Lege in <see cref="ScriptCollectionSource"/> fest,
    /// welche SQL-Datei als Datenquelle für dieses Skript dient.
    /// </summary>
    public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection4;

    /// <summary>
    /// Doubled single quotes are escaped quotes inside the SQL literal. If an I3D is missing, its
    /// UPDATE affects no rows and raises no error, and repeated runs give the same text.
    /// </summary>
    private string _alterDescription = @"
UPDATE SR 
    SET SR.Beschreibung = 'Schränkt das Recht ''Zeiten bearbeiten'' auf die eigenen Zeiten ein'
FROM SichRech SR
WHERE I3D = 20400311

UPDATE SR 
    SET SR.Beschreibung = 'Ermöglicht das Bearbeiten von Zeiten'
FROM SichRech SR
WHERE I3D = 20400114
        ";
    /// <summary>
    /// Kann genutzt werden um weitere Skripte auszuführen
    /// </summary>
    public override IEnumerable<string> GetSqlQueries()
    {
        yield return _alterDescription;
    }

}
}
