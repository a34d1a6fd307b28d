/*
 * Declares script step 10585, which lists four scripts through GetScripts and two views through
 * GetViews in SQLScriptCollection3.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10585 :
        BaseScriptMethod
    {
        public override int ScriptNumber => 10585;

        public override Version ApplicationVersion => new Version(2, 0, 1809, 22);

        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection3;

        public override IEnumerable<string> GetScripts()
        {
            // The scripts come in pairs: each AufPos name is followed by its AufPosVersions
            // counterpart, first for DL and then for BVLInfo.
            yield return "AddDLToAufPos";
            yield return "AddDLToAufPosVersions";
            yield return "AddBVLInfoToAufPos";
            yield return "AddBVLInfooAufPosVersions";
        }

        /// <summary>
        /// OrderItemVersions is listed before OrderItems, and the iterator keeps that order on
        /// every enumeration.
        /// </summary>
        public override IEnumerable<string> GetViews()
        {
            yield return "OrderItemVersions";
            yield return "OrderItems";
        }
    }
}
