/*
 * Migration 10708, at version 2.0.1903.31, supplies three script names, each targeting
 * hlpdsk_timer_typen, from SQLScriptCollection4 through BaseScriptMethod overrides.
 */
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10708 : BaseScriptMethod
    {
        public override int ScriptNumber => 10708;

        public override System.Version ApplicationVersion => new System.Version(2, 0, 1903, 31);

        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection4;

        /// <summary>
        /// Yielded in source order: IsDefault first, then JourneyToRequired, then
        /// JourneyFromRequired.
        /// </summary>
        public override IEnumerable<string> GetScripts()
        {
            yield return "AddIsDefaultTohlpdsk_timer_typen";
            yield return "AddJourneyToRequiredTohlpdsk_timer_typen";
            yield return "AddJourneyFromRequiredTohlpdsk_timer_typen";
        }
    }
}
