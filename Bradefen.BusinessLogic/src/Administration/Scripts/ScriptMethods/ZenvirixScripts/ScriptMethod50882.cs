/*
 * Widens AssetManagementADUsers.Description to NVARCHAR(4000), but only when sys.columns shows
 * that column on that table.
 */
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.ZenvirixScripts;

// Increase AssetManagementADUsers.Description column size
internal class ScriptMethod50882 : BaseScriptMethod
{
    public override Version ApplicationVersion
    {
        get
        {
            return new Version(11, 0, 2603);
        }
    }

    public override IEnumerable<string> GetSqlQueries()
    {
        // NULL is stated explicitly because ALTER COLUMN without it lets session settings decide
        // the column's nullability.
        yield return @"
        IF EXISTS(SELECT * FROM sys.columns WHERE [name] = N'Description' AND [object_id] = OBJECT_ID(N'AssetManagementADUsers'))
        BEGIN
            ALTER TABLE dbo.AssetManagementADUsers ALTER COLUMN Description NVARCHAR(4000) NULL
        END";
    }
}
