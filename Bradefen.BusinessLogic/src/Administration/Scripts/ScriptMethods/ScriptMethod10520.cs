/*
 * Declares script step 10520, tagged with version 2.0.1805.8, a TableManipulation entry in
 * SQLScriptCollection3 whose GetScripts iterator yields one script name.
 */
using System;
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10520 : BaseScriptMethod
    {
        public override int ScriptNumber { get; } = 10520;

        public override Version ApplicationVersion { get; } = new(2, 0, 1805, 8);

        public override ScriptMethodKind MethodKind { get; } = ScriptMethodKind.TableManipulation;

        public override ScriptCollectionSource ScriptCollection { get; } =
            ScriptCollectionSource.SQLScriptCollection3;

        public override IEnumerable<string> GetScripts()
        {
            // The one name is yielded lazily, and each new enumeration runs the body again.
            yield return "AddExpirationDateToOnlinePdfDocuments";
        }
    }
}
