/*
 * Yields three statements in order: two new tables for Supremo data, then right 24080001 under
 * 20800057 for querying the time line data. Each column is given as a tuple of column name, SQL
 * type, a flag and a default, and the default is null in every tuple here. Nothing is built until
 * the caller enumerates the iterator.
 */
using System;
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.ZenvirixScripts
{
    internal class ScriptMethod50790 : BaseScriptMethod
    {
        public override Version ApplicationVersion => new Version(11, 0, 2401);

        public override IEnumerable<string> GetSqlQueries()
        {
            yield return ScriptHelpers.AddTableIfNotExists("SupremoPersonalData", ("OwnerId", "nvarchar(100)", false, null),
                                                  ("Token", "nvarchar(100)", false, null),
                                                  ("UserI3D", "int", false, null));
            // This table has ten columns, and UserI3D is the only one whose flag is true; every
            // column of SupremoPersonalData passes false.
            yield return ScriptHelpers.AddTableIfNotExists("SupremoTimeLineData", ("Id", "nvarchar(100)", false, null),
                                                  ("OwnerId", "nvarchar(100)", false, null),
                                                  ("StartDate", "DateTime", false, null),
                                                  ("StopDate", "DateTime", false, null),
                                                  ("Duration", "int", false, null),
                                                  ("GroupName", "nvarchar(100)", false, null),
                                                  ("MachineName", "nvarchar(100)", false, null),
                                                  ("DestinationId", "int", false, null),
                                                  ("Note", "nvarchar(1000)", false, null),
                                                  ("UserI3D", "int", true, null));
            // ScriptMethod50811 passes the same arguments for this right.
            yield return ScriptHelpers.AddRightIfNotExists(24080001, 20800057, "Supremo Time Line Daten abfragen", "Beinhaltet das Recht die SupremoTimeLineDaten abzurufen.", true, true);
        }
    }
}
