/*
 * Changes UpdateGUID in AssetManagementWindowsUpdateSpecialProductSettings to a nullable
 * nvarchar(128), but only when INFORMATION_SCHEMA lists a table of that name. The check matches
 * TABLE_NAME alone, so a table with that name in any schema satisfies it.
 */
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.ZenvirixScripts
{
    class ScriptMethod50772 : BaseScriptMethod
    {
        public override Version ApplicationVersion
        {
            get { return new Version(11, 0, 2308); }
        }

        public override IEnumerable<string> GetSqlQueries()
        {
            yield return @"IF EXISTS 
(
    SELECT * 
    FROM INFORMATION_SCHEMA.TABLES 
    WHERE TABLE_NAME = 'AssetManagementWindowsUpdateSpecialProductSettings'
) 
BEGIN 
	ALTER TABLE AssetManagementWindowsUpdateSpecialProductSettings ALTER COLUMN UpdateGUID nvarchar(128) NULL
END";
        }
    }
}
