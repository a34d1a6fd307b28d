using System;
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.ZenvirixScripts
{
    /// <summary>
    /// Converts MaxClockSpeed from its old type to int by renaming, re-adding, copying and
    /// dropping, in that order.
    /// </summary>
    internal class ScriptMethod50685 : BaseScriptMethod
    {
        public override int ScriptNumber => 50685;
        public override Version ApplicationVersion => new Version(11, 0, 2203, 0);
        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;
        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection4;
        public override IEnumerable<string> GetSqlQueries()
        {
            // The rename has to come first, because the new int column reuses the name
            // MaxClockSpeed.
            yield return ScriptHelpers.RenameColumnIfExists("dbo", "AssetManagementProcessor", "MaxClockSpeed", "MaxClockSpeedTMP");

            // Rows the copy leaves untouched keep this default of 0.
            yield return ScriptHelpers.AddColumnIfNotExists("dbo", "AssetManagementProcessor", "MaxClockSpeed", "int", false, "0");

            yield return _updtateAssetManagementProcessor;
            yield return _deletAssetManagementProcessor2;

        }
        /// <summary>
        /// TRY_CONVERT yields NULL for text that is not an integer, and NULL cannot go into a NOT
        /// NULL column, so such rows are not copied and keep the default.
        /// </summary>
        private string _updtateAssetManagementProcessor =
            @"UPDATE AssetManagementProcessor
                SET MaxClockSpeed =TRY_Convert(int,MaxClockSpeedTMP) Where TRY_Convert(int,MaxClockSpeedTMP) is not  null ;";

        /// <summary>
        /// Dropping the temporary column discards its original text values.
        /// </summary>
        private string _deletAssetManagementProcessor2 =
         @"ALTER TABLE AssetManagementProcessor
                DROP COLUMN MaxClockSpeedTMP;";
    }
}
