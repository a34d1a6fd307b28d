/*
 * Declares script 10960, a TableManipulation step for version 2.0.2009.0 in SQLScriptCollection4.
 * It supplies one view name through GetViews and no statement names of its own.
 */
using System;
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    class ScriptMethod10960 : BaseScriptMethod
    {
        public override int ScriptNumber => 10960;
        public override Version ApplicationVersion => new Version(2, 0, 2009, 0);
        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;
        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection4;
        /// <summary>
        /// Only GetViews is overridden, so GetScripts keeps whatever BaseScriptMethod provides.
        /// </summary>
        public override IEnumerable<string> GetViews()
        {
            yield return "ContractItems";
        }
    }
}
