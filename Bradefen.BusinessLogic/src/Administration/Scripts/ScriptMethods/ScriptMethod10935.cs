/*
 * Describes step 10935 with one script name, the TableManipulation kind and SQLScriptCollection4,
 * tied to build 2009 of version 2.0.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using System;
using System.Collections.Generic;
namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    class ScriptMethod10935 : BaseScriptMethod
    {
        public override int ScriptNumber => 10935;
        public override Version ApplicationVersion
        {
            get
            {
                // Build 2009 rather than 2008; a fresh Version object is returned on every read.
                return new Version(2, 0, 2009, 0);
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
            yield return "CreateNewCFlowRights";
        }
    }
}
