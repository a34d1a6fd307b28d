/*
 * Migration 10698 shares version 2.0.1903.18 with 10697 and, through BaseScriptMethod overrides,
 * supplies one script name from SQLScriptCollection4.
 */
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10698 : BaseScriptMethod
    {
        public override int ScriptNumber => 10698;

        public override System.Version ApplicationVersion => new System.Version(2, 0, 1903, 18);

        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection4;

        /// <summary>
        /// Each enumeration yields exactly one element and then ends.
        /// </summary>
        public override IEnumerable<string> GetScripts()
        {
            yield return "AddPackageManagerInfos";
        }
    }
}
