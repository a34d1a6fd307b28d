/*
 * Deletes every WindowsUpdates row whose BundledUpdateI3D is set, along with the category links
 * and device-information rows that point at those updates. Each of the three statements first
 * checks that its own table exists.
 */
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.ZenvirixScripts
{
    class ScriptMethod50775 : BaseScriptMethod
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
    WHERE TABLE_NAME = 'WindowsUpdateCategoryToUpdates'
) 
BEGIN 
    DELETE FROM WindowsUpdateCategoryToUpdates
    WHERE WindowsUpdateI3D IN (
    SELECT I3D FROM WindowsUpdates
    WHERE BundledUpdateI3D IS NOT NULL)
END";
            yield return @"IF EXISTS
(
    SELECT * 
    FROM INFORMATION_SCHEMA.TABLES 
    WHERE TABLE_NAME = 'WindowsUpdateDeviceInformation'
) 
BEGIN 
    DELETE FROM WindowsUpdateDeviceInformation
    WHERE WinUpdateI3D IN (
    SELECT I3D FROM WindowsUpdates
    WHERE BundledUpdateI3D IS NOT NULL)
END";
            // This statement comes last because the two earlier ones find their rows through
            // WindowsUpdates. Deleting these rows first would leave those subqueries nothing to
            // match.
            yield return @"IF EXISTS
(
    SELECT * 
    FROM INFORMATION_SCHEMA.TABLES 
    WHERE TABLE_NAME = 'WindowsUpdates'
) 
BEGIN      
    DELETE FROM WindowsUpdates
    WHERE BundledUpdateI3D IS NOT NULL
END";
        }
    }
}
