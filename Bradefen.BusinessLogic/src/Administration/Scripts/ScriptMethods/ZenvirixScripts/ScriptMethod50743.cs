/*
 * Yields one raw ALTER statement that lets AssetManagementPartners.CustomerI3D hold NULL, with no
 * existence check around it.
 */
using Bradefen.DAO;
using Bradefen.Interfaces.BL;
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.ZenvirixScripts
{
    internal class ScriptMethod50743 : BaseScriptMethod
    {
        /// <summary>
        /// This version is built from three parts, so Revision is -1, and it compares below the
        /// 11.0.2304.0 used by the neighbouring scripts.
        /// </summary>
        public override Version ApplicationVersion => new Version(11, 0, 2303);

        public override IEnumerable<string> GetSqlQueries()
        {
            yield return "ALTER TABLE AssetManagementPartners ALTER COLUMN CustomerI3D INT NULL";
        }
    }
}
