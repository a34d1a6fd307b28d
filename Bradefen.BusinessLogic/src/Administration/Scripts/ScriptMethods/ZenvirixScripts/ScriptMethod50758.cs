/*
 * Yields one statement that creates CustomerSiteSpecialDeviceSNMPConfigurations in dbo, with an IP
 * range kept as two nvarchar(512) texts and a community string. CustomerI3D is the only column
 * passed false as the flag, while CustomerSiteI3D is passed true with a null default.
 * ScriptMethod50760 later adds IsChecked to this table.
 */
using System;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.ZenvirixScripts
{
    internal class ScriptMethod50758 : BaseScriptMethod
    {
        public override Version ApplicationVersion => new Version(11, 0, 2304, 0);

        public override int ScriptNumber => 50758;

        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public override IEnumerable<string> GetSqlQueries()
        {
            yield return ScriptHelpers.AddTableIfNotExists("dbo", "CustomerSiteSpecialDeviceSNMPConfigurations",
                    ("CustomerSiteI3D", "INT", true, null),
                    ("CustomerI3D", "INT", false, string.Empty),
                    ("IPRangeStart", "nvarchar(512)", true, string.Empty),
                    ("IPRangeEnd", "nvarchar(512)", true, string.Empty),
                    ("CommunityString", "nvarchar(512)", true, string.Empty)
                    );
        }
    }


}
