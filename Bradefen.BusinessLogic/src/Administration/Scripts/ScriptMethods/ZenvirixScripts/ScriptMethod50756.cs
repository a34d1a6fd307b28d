/*
 * Replaces the table from ScriptMethod50755 with one under a new name. The first statement drops
 * AssetManagementZenvirixOnlinePersonalizationSettings, and the second creates
 * AssetManagementRiverSuiteOnlinePersonalizationSettings in dbo with the same four columns and
 * flags. No statement copies rows across, so rows held in the old table are not carried over.
 */
using Bradefen.DAO;
using Bradefen.Interfaces.BL;
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.ZenvirixScripts
{
    internal class ScriptMethod50756 : BaseScriptMethod
    {
        public override Version ApplicationVersion => new Version(11, 0, 2304, 0);

        public override int ScriptNumber => 50756;

        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public override IEnumerable<string> GetSqlQueries()
        {
            // The drop runs only when INFORMATION_SCHEMA.COLUMNS lists at least one column under
            // that TABLE_NAME. The check names no schema, and once the table is gone a later run
            // skips the drop.
            yield return @"IF EXISTS
                            (
                            	SELECT *
                            	FROM INFORMATION_SCHEMA.COLUMNS C
                            	WHERE C.TABLE_NAME = 'AssetManagementZenvirixOnlinePersonalizationSettings'
                            )
                            BEGIN 
                            	DROP TABLE AssetManagementZenvirixOnlinePersonalizationSettings
                            END";

            yield return ScriptHelpers.AddTableIfNotExists("dbo", "AssetManagementRiverSuiteOnlinePersonalizationSettings",
                    ("RsoBackground", "varbinary(max)", true, string.Empty),
                    ("RsoTitleBarCaption", "nvarchar(512)", true, string.Empty),
                    ("CompanyColor", "nvarchar(512)", true, string.Empty),
                    ("CompanyLogo", "varbinary(max)", true, string.Empty));
        }
    }
}
