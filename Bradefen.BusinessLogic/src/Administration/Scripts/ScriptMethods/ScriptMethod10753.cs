/*
 * Describes an upgrade step by overriding BaseScriptMethod with fixed metadata and a GetScripts
 * iterator that yields one script name. It opens build 1908 in this run, which steps 10754, 10756,
 * 10757, 10758 and 10760 share.
 */
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    /// <summary>
    /// Upgrade step 10753 changes table structure for version 2.0.1908.0 and runs one repair
    /// script.
    /// </summary>
    internal class ScriptMethod10753 : BaseScriptMethod
    {
        public override int ScriptNumber
        {
            get => 10753;
        }

        public override Version ApplicationVersion
        {
            // Build 1908 outranks every 1907 version, so revision 0 still sorts above 2.0.1907.9.
            get => new Version(2, 0, 1908, 0);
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
            yield return "FixTodoListDates";
        }
    }
}
