/*
 * Yields one statement that creates AssetManagementZenvirixOnlinePersonalizationSettings in the
 * dbo schema with four columns, each passed true as the flag. Unlike the earlier scripts, it also
 * overrides ScriptNumber (50755) and MethodKind (TableManipulation). ScriptMethod50756 drops this
 * table and recreates its columns under a new name.
 */
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.ZenvirixScripts
{
    internal class ScriptMethod50755 : BaseScriptMethod
    {
        public override Version ApplicationVersion => new Version(11, 0, 2304, 0);

        public override int ScriptNumber => 50755;

        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public override IEnumerable<string> GetSqlQueries()
        {

            yield return ScriptHelpers.AddTableIfNotExists("dbo", "AssetManagementZenvirixOnlinePersonalizationSettings",
                    ("RsoBackground", "varbinary(max)", true, string.Empty),
                    ("RsoTitleBarCaption", "nvarchar(512)", true, string.Empty),
                    ("CompanyColor", "nvarchar(512)", true, string.Empty),
                    ("CompanyLogo", "varbinary(max)", true, string.Empty));
        }
    }
}
