/*
 * Declares script step 10582, which lists one script through GetScripts and two views through
 * GetViews, all in SQLScriptCollection3.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10582 :
        BaseScriptMethod
    {
        public override int ScriptNumber => 10582;

        public override Version ApplicationVersion => new Version(2, 0, 1809, 22);

        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection3;

        public override IEnumerable<string> GetScripts()
        {
            yield return "AddPlannedDurationInHoursToAngPosAndAngPosVersions";
        }

        /// <summary>
        /// The two lists are separate iterators, so a caller can enumerate the views without
        /// touching the scripts. Each iterator yields its names in the order written.
        /// </summary>
        public override IEnumerable<string> GetViews()
        {
            yield return "OfferItems";
            yield return "OfferItemVersions";
        }
    }
}
