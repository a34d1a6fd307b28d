/*
 * Yields one statement that creates MonDocBeeSettings in dbo. The columns come from a collection
 * expression of two tuples, each giving a name, a SQL type, a flag and a value.
 */
using System;
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.ZenvirixScripts
{
    internal class ScriptMethod50684 : BaseScriptMethod
    {
        public override int ScriptNumber => 50684;
        public override Version ApplicationVersion => new Version(11, 0, 2205, 0);
        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;
        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollectionMonitoring3;
        public override IEnumerable<string> GetSqlQueries()
        {
            // Url is the only column passed true. IsActive passes false, so the two entries differ
            // in that flag as well as in type.
            yield return ScriptHelpers.AddTableIfNotExists("dbo", "MonDocBeeSettings", [
                ("Url", "nvarchar(1024)", true, string.Empty),
                ("IsActive", "bit", false, string.Empty),
            ]);
        }
    }
}
