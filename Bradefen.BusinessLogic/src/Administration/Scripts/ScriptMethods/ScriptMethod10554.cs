/*
 * Declares step 10554 in SQLScriptCollection3 with one statement changing the Laenkenn IsoCode
 * column type to nvarchar.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    class ScriptMethod10554 : BaseScriptMethod
    {
        public override int ScriptNumber => 10554;
        public override System.Version ApplicationVersion => new System.Version(2, 0, 1809, 8);
        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;
        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection3;

        /// <summary>
        /// Only this name is yielded. GetViews is not overridden here, so BaseScriptMethod decides
        /// that list for the step.
        /// </summary>
        public override IEnumerable<string> GetScripts()
        {
            yield return "AlterLaenkennIsoCodeColumnTypeToNvarchar";
        }
    }
}
