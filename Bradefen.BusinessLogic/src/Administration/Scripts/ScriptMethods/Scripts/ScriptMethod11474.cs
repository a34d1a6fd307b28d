/*
 * Sets early placeholder dates to NULL in six EDI tables, the order response, invoice and delivery
 * heads and their item tables, using eighteen single-column UPDATE statements. GetSqlQueries
 * yields them in turn from private string fields, and the script is tagged with build 2.0.2307. On
 * head tables it clears the delivery start and end, the supplier order, invoice or delivery date,
 * and SourceOrderDate. On item tables it clears only the delivery start and end.
 */
#nullable enable

using System;
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{
    internal class ScriptMethod11474 : BaseScriptMethod
    {
        /// <summary>
        /// Build 2307 is later than every other build among these scripts and is shared only with
        /// ScriptMethod11475.
        /// </summary>
        public override Version ApplicationVersion => new(2, 0, 2307, 0);

        /// <summary>
        /// Clears EDI date fields on head and item tables. The order does not matter because each
        /// statement touches one column.
        /// </summary>
        public override IEnumerable<string> GetSqlQueries()
        {
            // Tables come in the order order response, invoice, delivery, with each head before
            // its items.
            yield return _update1;
            yield return _update2;
            yield return _update3;
            yield return _update4;
            yield return _update5;
            yield return _update6;
            yield return _update7;
            yield return _update8;
            yield return _update9;
            yield return _update10;
            yield return _update11;
            yield return _update12;
            yield return _update13;
            yield return _update14;
            yield return _update15;
            // These last three handle SourceOrderDate on the three head tables, after all other
            // columns are done.
            yield return _update16;
            yield return _update17;
            yield return _update18;
        }

        /// <summary>
        /// Any date before 2000-01-01 is treated as a placeholder and set to NULL. Each update is
        /// idempotent, so rerunning it clears nothing new. Real dates before 2000 would also be
        /// lost. The literal uses the yyyymmdd format, which SQL Server reads the same way under
        /// every language setting.
        /// </summary>
        private string _update1 = "update EDIOrderResponseHead Set DeliveryDateEnd = null where DeliveryDateEnd < '20000101'";
        /// <summary>
        /// Rows whose column is already NULL are left alone, because comparing NULL with the bound
        /// is never true. A value equal to the bound is also kept, because the test is strict.
        /// </summary>
        private string _update2 = "update EDIOrderResponseHead Set DeliveryDateStart = null where DeliveryDateStart < '20000101'";
        private string _update3 = "update EDIOrderResponseHead Set SupplierOrderDate = null where SupplierOrderDate < '20000101'";
        private string _update4 = "update EDIOrderResponseItems Set DeliveryDateEnd = null where DeliveryDateEnd < '20000101'";
        private string _update5 = "update EDIOrderResponseItems Set DeliveryDateStart = null where DeliveryDateStart < '20000101'";
        private string _update6 = "update EDIInvoiceHead Set DeliveryDateEnd = null where DeliveryDateEnd < '20000101'";
        private string _update7 = "update EDIInvoiceHead Set DeliveryDateStart = null where DeliveryDateStart < '20000101'";
        private string _update8 = "update EDIInvoiceHead Set SupplierInvoiceDate = null where SupplierInvoiceDate < '20000101'";
        private string _update9 = "update EDIInvoiceItems Set DeliveryDateEnd = null where DeliveryDateEnd < '20000101'";
        private string _update10 = "update EDIInvoiceItems Set DeliveryDateStart = null where DeliveryDateStart < '20000101'";
        private string _update11 = "update EDIDeliveryHead Set DeliveryDateEnd = null where DeliveryDateEnd < '20000101'";
        private string _update12 = "update EDIDeliveryHead Set DeliveryDateStart = null where DeliveryDateStart < '20000101'";
        private string _update13 = "update EDIDeliveryHead Set SupplierDeliveryDate = null where SupplierDeliveryDate < '20000101'";
        private string _update14 = "update EDIDeliveryItems Set DeliveryDateEnd = null where DeliveryDateEnd < '20000101'";
        private string _update15 = "update EDIDeliveryItems Set DeliveryDateStart = null where DeliveryDateStart < '20000101'";
        private string _update16 = "update EDIOrderResponseHead Set SourceOrderDate = null where SourceOrderDate < '20000101'";
        private string _update17 = "update EDIInvoiceHead Set SourceOrderDate = null where SourceOrderDate < '20000101'";
        private string _update18 = "update EDIDeliveryHead Set SourceOrderDate = null where SourceOrderDate < '20000101'";
    }
}
