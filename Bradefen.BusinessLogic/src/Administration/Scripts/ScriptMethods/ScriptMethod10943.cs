/*
 * Supplies step 10943, the one step in this set classed as SystemData instead of
 * TableManipulation. It carries one script name and version 2.0.2009.0 metadata.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    class ScriptMethod10943 : BaseScriptMethod
    {
        public override int ScriptNumber => 10943;

        public override Version ApplicationVersion
        {
            get
            {
                return new Version(2, 0, 2009, 0);
            }
        }

        /// <summary>
        /// SystemData here, whereas every other step in this set uses TableManipulation.
        /// </summary>
        public override ScriptMethodKind MethodKind => ScriptMethodKind.SystemData;

        public override ScriptCollectionSource ScriptCollection
        {
            get
            {
                return ScriptCollectionSource.SQLScriptCollection4;
            }
        }

        /// <summary>
        /// Single-element iterator.
        /// </summary>
        public override IEnumerable<string> GetScripts()
        {
            yield return "UpdateEskalationTypen";
        }
    }
}
