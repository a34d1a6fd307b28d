/*
 * Describes an upgrade step by overriding BaseScriptMethod with constants and a GetScripts
 * iterator yielding one script name. The class holds no fields, so every instance reports the same
 * number, version, kind, collection and name.
 */
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    /// <summary>
    /// Upgrade step 10747 is of kind Script, for version 2.0.1907.4, the same version as step
    /// 10746.
    /// </summary>
    internal class ScriptMethod10747 : BaseScriptMethod
    {
        public override int ScriptNumber
        {
            get => 10747;
        }

        public override Version ApplicationVersion
        {
            get => new Version(2, 0, 1907, 4);
        }

        public override ScriptMethodKind MethodKind
        {
            // Differs from step 10746, which has the same version but the SystemData kind.
            get => ScriptMethodKind.Script;
        }

        public override SqlStatements.ScriptCollectionSource ScriptCollection
        {
            get => SqlStatements.ScriptCollectionSource.SQLScriptCollection4;
        }

        public override IEnumerable<string> GetScripts()
        {
            yield return "FixEmptyAnlageDateKreditor";
        }
    }
}
