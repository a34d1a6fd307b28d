/*
 * Describes an upgrade step by overriding BaseScriptMethod with fixed values and a GetScripts
 * iterator that yields one script name. By step number it is the first step in this run to carry
 * build 1907.
 */
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    /// <summary>
    /// Upgrade step 10738 changes table structure for version 2.0.1907.1, the same version as steps
    /// 10741 and 10742.
    /// </summary>
    internal class ScriptMethod10738 : BaseScriptMethod
    {
        public override int ScriptNumber
        {
            get => 10738;
        }

        public override Version ApplicationVersion
        {
            // Build 1907 outranks 1903 and 1905, so this version is higher than that of every
            // earlier step here, whatever their revision.
            get => new Version(2, 0, 1907, 1);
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
            yield return "CreateTableChatLastSentEmailInfo";
        }
    }
}
