/*
 * Migration 10713, at version 2.0.1903.35, supplies one script name that extends
 * MyDaySpecialTimeSettings, a name that 10705 yields as CreateMyDaySpecialTimeSettings.
 */
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10713 : BaseScriptMethod
    {
        public override int ScriptNumber => 10713;

        public override System.Version ApplicationVersion => new System.Version(2, 0, 1903, 35);

        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection4;

        /// <summary>
        /// A single-element sequence drawn from SQLScriptCollection4.
        /// </summary>
        public override IEnumerable<string> GetScripts()
        {
            yield return "AddBreakDurationToMyDaySpecialTimeSettings";
        }
    }
}
