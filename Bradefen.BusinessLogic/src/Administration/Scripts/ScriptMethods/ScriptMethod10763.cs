/*
 * Declares script step 10763 through constant overrides: version 2.0.1908.0, table-manipulation
 * kind and script collection 4. GetScripts yields one script name for the base class to consume.
 */
using System;
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10763 : BaseScriptMethod
    {
        public override int ScriptNumber => 10763;

        public override Version ApplicationVersion => new Version(2, 0, 1908, 0);

        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection4;

        public override IEnumerable<string> GetScripts()
        {
            // A single-item iterator, so nothing here runs until the sequence is enumerated.
            yield return "AlterTaskManagementActionSubstituteTaskManagementActionI3DNullable";
        }
    }
}
