/*
 * Builds one SQL statement for the TwoFactorAuthLastLogins table by passing the table name and six
 * column tuples to ScriptHelpers.AddTableIfNotExists; the number, version, kind and collection
 * properties place that statement among the other scripts.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{
    class ScriptMethod11286 : BaseScriptMethod
    {
        public override int ScriptNumber { get => 11286; }

        /// <summary>
        /// new(2, 0, 2206) sets only major, minor and build, so Revision is -1 and this Version
        /// compares lower than a four-part 2.0.2206.0.
        /// </summary>
        public override Version ApplicationVersion { get => new(2, 0, 2206); }

        public override ScriptMethodKind MethodKind
        {
            get { return ScriptMethodKind.TableManipulation; }
        }
        public override ScriptCollectionSource ScriptCollection
        {
            get { return ScriptCollectionSource.SQLScriptCollection4; }
        }

        public override IEnumerable<string> GetSqlQueries()
        {
            // Each tuple is column name, SQL type, a flag and a default; all six pass false and
            // null here, and LastLogin as datetime2(0) keeps whole seconds only.
            yield return ScriptHelpers.AddTableIfNotExists("TwoFactorAuthLastLogins",

                ("UserKind",
                    "nvarchar(100)",
                    false,
                    null),

                ("UserI3D",
                    "int",
                    false,
                    null),

                ("ApplicationName",
                    "nvarchar(100)",
                    false,
                    null),

                ("MachineName",
                    "nvarchar(100)",
                    false,
                    null),


                ("IpAddress",
                    "nvarchar(100)",
                    false,
                    null),

                ("LastLogin",
                    "datetime2(0)",
                    false,
                    null)
             );
        }
    }
}
