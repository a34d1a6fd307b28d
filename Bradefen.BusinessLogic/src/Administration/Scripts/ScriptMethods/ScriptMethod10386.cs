using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    /// <summary>
    /// Step 10386 only rebuilds the SupplierInvoices view. It lists no scripts, so no table
    /// structure changes in this step.
    /// </summary>
    class ScriptMethod10386 : BaseScriptMethod
    {
        public override int ScriptNumber => 10386;

        public override System.Version ApplicationVersion => new(2, 0, 32, 11);

        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection3;

        /// <summary>
        /// View names are looked up in script collection 3.
        /// </summary>
        public override IEnumerable<string> GetViews()
            => new string[]
            {
                "SupplierInvoices"
            };
    }
}
