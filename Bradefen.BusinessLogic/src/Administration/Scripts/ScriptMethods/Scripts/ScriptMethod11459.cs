/*
 * Creates the MachineKindStepsDescription table with an identity key, a description, a machine
 * kind reference and an active flag, but only when no table of that name exists yet.
 */
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{
    class ScriptMethod11459 : BaseScriptMethod
    {
        public override System.Version ApplicationVersion => new(2, 0, 2204, 0);

        public override IEnumerable<string> GetSqlQueries()
        {
            yield return _addKindDescription;
        }

        /// <summary>
        /// The existence check looks only at TABLE_NAME, so a table of the same name in any schema
        /// skips creation.
        /// </summary>
        private string _addKindDescription = @"
IF NOT EXISTS (SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = 'MachineKindStepsDescription') 
BEGIN
	CREATE TABLE MachineKindStepsDescription
	(
		   I3D INT NOT NULL IDENTITY(1,1) CONSTRAINT PK_MachineKindStepsDescription PRIMARY KEY NONCLUSTERED,
		   Description NVARCHAR(1000) NOT NULL,
		   MachineKindI3D INT NOT NULL ,
           IsActive BIT NOT NULL
	);
END

";
    }
}
