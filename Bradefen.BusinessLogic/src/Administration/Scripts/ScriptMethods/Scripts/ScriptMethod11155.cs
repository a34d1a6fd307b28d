/*
 * Sets IsReverseCharge to 1 on position rows whose linked article has isReverseCharge set to 1.
 * One UPDATE is built for each of the twelve tables by substituting the table name into a shared
 * SQL template. It relies on the IsReverseCharge columns that script 11154 adds to these tables.
 */
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{
    class ScriptMethod11155 : BaseScriptMethod
    {
        public override int ScriptNumber => 11155;

        public override System.Version ApplicationVersion => new System.Version(2, 0, 2110, 0);

        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection4;

        public override IEnumerable<string> GetSqlQueries()
        {
            foreach(var sTbl in _arrTbl)
            {
                // Replace swaps the :tbl placeholder, so "AngPos" yields "FROM AngPos p".
                yield return _sSql.Replace(":tbl", sTbl);
            }
        }

        /// <summary>
        /// The list must match the tables that 11154 alters, because the UPDATE fails on a table
        /// without the column.
        /// </summary>
        private string[] _arrTbl = new string[]
        { 
            "AbholPos",
            "AbholPosVersions",  
            "AngPos",            
            "AngPosVersions",    
            "AufPos",            
            "AufPosVersions",    
            "GutPos",            
            "GutPosVersions",    
            "LiefPos",           
            "LiefPosVersions",   
            "RechPos",           
            "RechPosVersions"
        };

        /// <summary>
        /// The INNER JOIN limits the change to rows whose article is flagged. All other rows keep
        /// their current value and are not reset to 0.
        /// </summary>
        private string _sSql = @"UPDATE p SET IsReverseCharge = 1
                        FROM :tbl p
                        INNER JOIN artik a ON a.I3D = p.ArtikelI3D AND a.isReverseCharge = 1";
    }
}
