/*
 * Yields four SQL statements built by ScriptHelpers.AddColumnIfNotExists, all aimed at
 * MonActivityFeeds. Two INT columns describe a second target and two describe a tertiary one.
 * Unlike several sibling scripts, this class overrides ScriptNumber, MethodKind and
 * ScriptCollection explicitly.
 */
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.ZenvirixScripts
{
    [BusinessScriptMethod]
    class ScriptMethod50712 : BaseScriptMethod
    {
        public override int ScriptNumber => 50712;
        
        public override System.Version ApplicationVersion => new System.Version(11, 0, 2209, 0);

        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollectionMonitoring3;

        public override IEnumerable<string> GetSqlQueries()
        {
            // Every call passes true as the fourth argument and no default value, and the iterator
            // yields the statements lazily in this order.
            yield return ScriptHelpers.AddColumnIfNotExists("MonActivityFeeds", "SecondTargetI3D", "INT", true);
            yield return ScriptHelpers.AddColumnIfNotExists("MonActivityFeeds", "SecondTargetType", "INT", true);
            yield return ScriptHelpers.AddColumnIfNotExists("MonActivityFeeds", "TertTargetI3D", "INT", true);
            yield return ScriptHelpers.AddColumnIfNotExists("MonActivityFeeds", "TertTargetType", "INT", true);
        }
    }
}
