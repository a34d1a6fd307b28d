/*
 * Migration 10710 shares version 2.0.1903.33 with 10709 but declares MethodKind SystemData rather
 * than TableManipulation, and supplies one script name from SQLScriptCollection4.
 */
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10710 : BaseScriptMethod
    {
        public override int ScriptNumber => 10710;

        public override System.Version ApplicationVersion => new System.Version(2, 0, 1903, 33);

        /// <summary>
        /// One of only two classes in this group with the SystemData kind; 10719 is the other.
        /// </summary>
        public override ScriptMethodKind MethodKind => ScriptMethodKind.SystemData;

        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection4;

        public override IEnumerable<string> GetScripts()
        {
            yield return "FixCrmProjektReportGroupParameters";
        }
    }
}
