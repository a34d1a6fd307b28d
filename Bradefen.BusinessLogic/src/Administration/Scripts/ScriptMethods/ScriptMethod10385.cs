using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    class ScriptMethod10385 : BaseScriptMethod
    {
        public override int ScriptNumber => 10385;

        public override System.Version ApplicationVersion => new(2, 0, 32, 9);

        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection3;

        /// <summary>
        /// Each statement name covers one column change on a base table and its Versions table
        /// together: internal notes on AngPos and AufPos, and a planned duration in hours on
        /// AufPos.
        /// </summary>
        public override IEnumerable<string> GetScripts()
            => new string[]
            {
                "AddInternalNoteToAngPosAndAngPosVersions",
                "AddInternalNoteToAufPosAndAufPosVersions",
                "AddPlannedDurationInHoursToAufPosAndAufPosVersions"
            };

        /// <summary>
        /// The view list has two item views, each paired with its Versions variant.
        /// </summary>
        public override IEnumerable<string> GetViews()
            => new string[]
            {
                "OfferItems",
                "OfferItemVersions",
                "OrderItems",
                "OrderItemVersions"
            };
    }
}
