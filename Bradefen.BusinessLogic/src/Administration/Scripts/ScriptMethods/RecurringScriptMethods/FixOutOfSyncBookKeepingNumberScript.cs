/*
 * Two updates, in the yielded order, sync bookkeeping numbers between AccountCustomers and Kunden
 * joined on Number = I3D. The first makes both sides equal wherever BookKeepingNumber is filled,
 * so AccountCustomers wins when both are filled.
 */
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.RecurringScriptMethods;

class FixOutOfSyncBookKeepingNumberScript : BaseRecurringScriptMethod
{
    public override IEnumerable<string> GetScripts()
    {
        yield return _sqlUpdateQueryOldCustomerStructure;
        yield return _sqlUpdateQueryNewCustomerStructure;
    }

    /// <summary>
    /// Empty or space-only BookKeepingNumber values are skipped, so they never blank out
    /// BuchhaltNr.
    /// </summary>
    private string _sqlUpdateQueryOldCustomerStructure =
@"UPDATE oldCust
SET oldCust.BuchhaltNr = cust.BookKeepingNumber
FROM AccountCustomers cust
INNER JOIN Kunden oldCust ON oldCust.I3D = cust.Number
WHERE RTRIM(COALESCE(cust.BookKeepingNumber,'')) <> ''
AND cust.BookKeepingNumber != oldCust.BuchhaltNr";

    private string _sqlUpdateQueryNewCustomerStructure =
@"UPDATE cust
SET cust.BookKeepingNumber = oldCust.BuchhaltNr
FROM AccountCustomers cust
INNER JOIN Kunden oldCust ON oldCust.I3D = cust.Number
WHERE RTRIM(COALESCE(oldCust.BuchhaltNr,'')) <> ''
AND cust.BookKeepingNumber != oldCust.BuchhaltNr";
}
