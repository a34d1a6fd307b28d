/*
 * Yields one statement that adds ObjectSid, an NVARCHAR(512), to
 * AssetManagementCustomCategoryData, passing true as the flag and null as the default, unlike the
 * scripts that pass false and "0".
 */
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.ZenvirixScripts
{
    internal class ScriptMethod50746 : BaseScriptMethod
    {
        public override Version ApplicationVersion => new Version(11, 0, 2304, 0);

        public override IEnumerable<string> GetSqlQueries()
        {
            yield return ScriptHelpers.AddColumnIfNotExists("AssetManagementCustomCategoryData",
                "ObjectSid", "NVARCHAR(512)", true, null);
        }
    }
}
