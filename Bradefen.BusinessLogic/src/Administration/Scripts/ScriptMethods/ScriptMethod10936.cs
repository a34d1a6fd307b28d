/*
 * Supplies step 10936: constant metadata for version 2.0.2009.0 and two script names, returned by
 * an iterator in the order they are written.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using System;
using System.Collections.Generic;
namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    class ScriptMethod10936 : BaseScriptMethod
    {
        public override int ScriptNumber => 10936;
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
        /// The two yields run in sequence, so a consumer sees the first name before the second;
        /// nothing else in this class orders them.
        /// </summary>
        public override IEnumerable<string> GetScripts()
        {
            yield return "AddObsoleteToSichRech";
            yield return "SetObsoleteForRights";
        }
    }
}
