/*
 * Describes an upgrade step by overriding BaseScriptMethod with fixed values and a GetScripts
 * iterator yielding one script name. It shares version 2.0.1907.2 with step 10743, which works
 * through a table function instead of a script.
 */
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    /// <summary>
    /// Upgrade step 10744 changes table structure for version 2.0.1907.2 and runs one script.
    /// </summary>
    internal class ScriptMethod10744 : BaseScriptMethod
    {
        public override int ScriptNumber
        {
            get => 10744;
        }

        public override Version ApplicationVersion
        {
            get => new Version(2, 0, 1907, 2);
        }

        public override ScriptMethodKind MethodKind
        {
            get => ScriptMethodKind.TableManipulation;
        }

        public override SqlStatements.ScriptCollectionSource ScriptCollection
        {
            get => SqlStatements.ScriptCollectionSource.SQLScriptCollection4;
        }

        public override IEnumerable<string> GetScripts()
        {
            // Yielded lazily, so nothing is produced until the result is enumerated.
            yield return "AddUseArticleDescriptionForPositionText";
        }
    }
}
