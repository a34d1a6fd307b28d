/*
 * Declares only the number, version, kind and collection for script 11075. It overrides no query
 * method, so whatever queries BaseScriptMethod provides are used.
 */
using System;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{
    internal class ScriptMethod11075 : BaseScriptMethod
    {
        public override int ScriptNumber => 11075;

        public override Version ApplicationVersion => new Version(2, 0, 2103, 0);

        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection4;
    }
}
