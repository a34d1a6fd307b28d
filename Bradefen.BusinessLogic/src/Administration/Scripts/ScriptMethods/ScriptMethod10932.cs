/*
 * Declares step 10932 with constant metadata and one script name, handed to the BaseScriptMethod
 * parent through overridden members rather than constructor arguments.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    class ScriptMethod10932 : BaseScriptMethod
    {
        public override int ScriptNumber => 10932;

        public override Version ApplicationVersion
        {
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

        /// <summary>
        /// A one-element iterator; enumerating it twice re-runs the body and yields the same name
        /// again.
        /// </summary>
        public override IEnumerable<string> GetScripts()
        {
            yield return "AddTableRMMAgentCommandQueue";
        }
    }
}
