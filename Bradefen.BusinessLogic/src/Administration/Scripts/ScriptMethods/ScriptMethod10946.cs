/*
 * Describes step 10946 with one script name plus constant version, kind and collection values. All
 * of them are exposed as overrides with no fields of their own.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using System;
using System.Collections.Generic;
namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    class ScriptMethod10946 : BaseScriptMethod
    {
        public override int ScriptNumber => 10946;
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
            get
            {
                return ScriptCollectionSource.SQLScriptCollection4;
            }
        }
        /// <summary>
        /// The string is returned exactly as written; nothing in this class checks it against any
        /// other name.
        /// </summary>
        public override IEnumerable<string> GetScripts()
        {
            yield return "FixColumnTypeForApplicationSettingsValueDecimalIfNeccesary";
        }
    }
}
