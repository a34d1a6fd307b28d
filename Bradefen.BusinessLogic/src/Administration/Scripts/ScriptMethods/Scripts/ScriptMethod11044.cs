/*
 * Inserts one report group parameter, @ContactI3D, under report group 136 with I3D 649 and default
 * value 0, as script 11044. GetSqlQueries yields that single guarded INSERT.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{
    internal class ScriptMethod11044 : BaseScriptMethod
    {
        public override int ScriptNumber
        {
            get
            {
                return 11044;
            }
        }

        public override Version ApplicationVersion
        {
            get
            {
                return new Version(2, 0, 2103, 0);
            }
        }

        public override ScriptMethodKind MethodKind
        {
            get
            {
                return ScriptMethodKind.TableManipulation;
            }
        }

        public override ScriptCollectionSource ScriptCollection
        {
            get
            {
                return ScriptCollectionSource.SQLScriptCollection4;
            }
        }

        public override IEnumerable<string> GetSqlQueries()
        {
            // The existence test looks only at ReportGroupI3D and ShortName, so a rerun skips the
            // insert when group 136 already has @ContactI3D. The I3D 649 is written explicitly
            // rather than generated, and the existence test does not check it.
            yield return @"
				IF NOT EXISTS(SELECT * FROM ReportGroupParameters WHERE ReportGroupI3D = 136 AND ShortName = '@ContactI3D')
					BEGIN
						INSERT INTO ReportGroupParameters
						(I3D, ReportGroupI3D, Name, ShortName, Value)
						VALUES
						(649, 136, 'Die relevante Contact I3D des Kunden', '@ContactI3D', 0)
					END";
        }
    }
}
