/*
 * Describes step 10955 with one script name, yielded lazily. The constant metadata are version
 * 2.0.2009.0, the TableManipulation kind and SQLScriptCollection4.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using System;
using System.Collections.Generic;
namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    class ScriptMethod10955 : BaseScriptMethod
    {
        /// <summary>
        /// Same value as the class-name suffix.
        /// </summary>
        public override int ScriptNumber => 10955;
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
        /// Overrides the script list only; the sequence holds this single name and nothing else.
        /// </summary>
        public override IEnumerable<string> GetScripts()
        {
            yield return "FixArticleI3DInVertragBepreisungArtikel";
        }
    }
}
