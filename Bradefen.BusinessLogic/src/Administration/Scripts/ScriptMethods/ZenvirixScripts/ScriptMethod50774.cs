/*
 * Changes WindowsUpdatePolicies.Name to a nullable nvarchar(2048) when INFORMATION_SCHEMA lists a
 * table with that name, and otherwise does nothing.
 */
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.ZenvirixScripts
{
    class ScriptMethod50774 : BaseScriptMethod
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
    WHERE TABLE_NAME = 'WindowsUpdatePolicies'
) 
BEGIN 
	ALTER TABLE WindowsUpdatePolicies ALTER COLUMN Name nvarchar(2048) NULL
END";
        }
    }
}
