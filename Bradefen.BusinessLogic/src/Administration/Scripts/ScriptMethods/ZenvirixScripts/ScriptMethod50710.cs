/*
 * Adds CheckResultKeepMode to MonSettings as an INT, passed with false and the default string "1".
 * Like scripts 50709 and 50711, it targets ApplicationVersion 11.0.2209.
 */
using System;
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.ZenvirixScripts;
internal class ScriptMethod50710 : BaseScriptMethod
{
    public override int ScriptNumber => 50710;

    public override Version ApplicationVersion => new Version(11, 0, 2209, 0);

    public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

    public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollectionMonitoring3;

    public override IEnumerable<string> GetSqlQueries()
    {
        yield return ScriptHelpers.AddColumnIfNotExists("MonSettings", "CheckResultKeepMode", "INT", false, "1");
    }
}
