/*
 * Supplies step 10928 as constant metadata plus one script name. Each property getter returns the
 * same value on every call, so the step has no mutable state.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    class ScriptMethod10928 : BaseScriptMethod
    {
        public override int ScriptNumber => 10928;

        public override Version ApplicationVersion
        {
            // Major 2, minor 0, build 2008, revision 0; a new instance is created on each call.
            get
            {
                return new Version(2, 0, 2008, 0);
            }
        }

        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public override ScriptCollectionSource ScriptCollection
        {
            get
            {
                return ScriptCollectionSource.SQLScriptCollection4;
            }
        }

        public override IEnumerable<string> GetScripts()
        {
            yield return "AddSamAccountNameToAssetManagementADSystemUserExclusion";
        }
    }
}
