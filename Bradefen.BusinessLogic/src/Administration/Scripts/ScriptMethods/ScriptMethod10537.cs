/*
 * Declares step 10537 in SQLScriptCollection3 with one statement about TaskManagement action I3D
 * columns.
 */
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    class ScriptMethod10537 : BaseScriptMethod
    {
        public override int ScriptNumber => 10537;
        public override System.Version ApplicationVersion => new System.Version(2, 0, 1805, 20);
        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;
        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection3;

        /// <summary>
        /// Only this single name is yielded. GetViews comes unchanged from BaseScriptMethod because
        /// it is not overridden here.
        /// </summary>
        public override IEnumerable<string> GetScripts()
        {
            yield return "MakeTaskManagementActionI3DsNullableForNHibernateFix";
        }
    }
}
