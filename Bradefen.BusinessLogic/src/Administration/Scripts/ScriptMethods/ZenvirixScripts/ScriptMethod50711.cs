/*
 * Adds an ArticleI3D INT column to MonCheckNotificationHelpdeskSettings, passing true and leaving
 * out the default argument. This is the same four-argument form used in script 50706 and for two
 * of the columns in script 50707.
 */
using System;
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.ZenvirixScripts;
internal class ScriptMethod50711 : BaseScriptMethod
{
    public override int ScriptNumber => 50711;

    public override Version ApplicationVersion => new Version(11, 0, 2209, 0);

    public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

    public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollectionMonitoring3;

    public override IEnumerable<string> GetSqlQueries()
    {
        yield return ScriptHelpers.AddColumnIfNotExists("MonCheckNotificationHelpdeskSettings", "ArticleI3D", "INT", true);
    }
}
