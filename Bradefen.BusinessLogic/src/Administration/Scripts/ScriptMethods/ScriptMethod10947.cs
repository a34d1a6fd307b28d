/*
 * Supplies step 10947: constant metadata for version 2.0.2009.0, the TableManipulation kind and
 * SQLScriptCollection4, and one script name yielded lazily.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using System;
using System.Collections.Generic;
namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    class ScriptMethod10947 : BaseScriptMethod
    {
        public override int ScriptNumber => 10947;
        public override Version ApplicationVersion
        {
            get
            {
                return new Version(2, 0, 2009, 0);
            }
        }
        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;
        public override ScriptCollectionSource ScriptCollection
        {
            // Returns the same enum value on every call; the property has no backing field.
            get
            {
                return ScriptCollectionSource.SQLScriptCollection4;
            }
        }
        /// <summary>
        /// A single yield, so exactly one name.
        /// </summary>
        public override IEnumerable<string> GetScripts()
        {
            yield return "AddDescriptionToSelfCareFormField";
        }
    }
}
