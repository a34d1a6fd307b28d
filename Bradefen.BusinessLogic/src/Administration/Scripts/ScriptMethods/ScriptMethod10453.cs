namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    class ScriptMethod10453 : BaseScriptMethod
    {
        public override int ScriptNumber => 10453;
        public override System.Version ApplicationVersion => new(2, 0, 34, 14);
        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;
        public override SqlStatements.ScriptCollectionSource ScriptCollection => SqlStatements.ScriptCollectionSource.SQLScriptCollection3;

        /// <summary>
        /// The array keeps the given order, so cvw_SupplierInvoicePos comes before
        /// cvw_SupplierInvoiceHeadVATPriceSplit in any enumeration.
        /// </summary>
        public override IEnumerable<string> GetViews()
        {
            return new[]
            {
                "cvw_SupplierInvoicePos",
                "cvw_SupplierInvoiceHeadVATPriceSplit",
            };
        }
    }
}
