/*
 * Supplies a numbered table-manipulation script whose two SQL statements, yielded in order by
 * GetSqlQueries, strip the time of day from the Beginn and Ende values of VertragKopf so that only
 * the date remains.
 */
using System;
using System.Collections.Generic;

using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{
    internal class ScriptMethod11088 : BaseScriptMethod
    {
        /// <summary>
        /// The IF EXISTS guard lets the statement run without error where the column is absent;
        /// casting to date and storing it back turns a value such as 14:30 on a given day into
        /// 00:00 of that same day.
        /// </summary>
        private string _updateBegin = 
            @"IF EXISTS
       (
           SELECT*
           FROM INFORMATION_SCHEMA.COLUMNS C

           WHERE C.TABLE_NAME = 'VertragKopf' AND C.COLUMN_NAME = 'Beginn'
       )
        BEGIN

        UPDATE VertragKopf
        SET [Beginn] = cast(Beginn as date)
        WHERE cast(Beginn as time) > '00:00'

        END";

        private string _updateEnd =
            @"IF EXISTS
       (
           SELECT*
           FROM INFORMATION_SCHEMA.COLUMNS C

           WHERE C.TABLE_NAME = 'VertragKopf' AND C.COLUMN_NAME = 'Beginn'
       )
        BEGIN

        UPDATE VertragKopf
        SET Ende = cast(Ende as date)
        WHERE cast(Ende as time) > '00:00'

        END";


        // do not change number
        public override int ScriptNumber
        {
            get
            {
                return 11088;
            }
        }

        public override Version ApplicationVersion
        {
            get
            {
                return new Version(2, 0, 2105, 0);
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
            // The two statements touch different columns, so running Beginn before Ende does not
            // change the result.
            yield return this._updateBegin;
            yield return this._updateEnd;

        }
    }
}
