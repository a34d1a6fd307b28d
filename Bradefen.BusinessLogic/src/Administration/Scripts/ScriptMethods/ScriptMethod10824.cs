/*
 * Defines step 10824 as a TableManipulation step in SQLScriptCollection4 for version 2.0.2001.0
 * that names two views; every member it does not override comes from BaseScriptMethod.
 */
using System;
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;

// ReSharper disable once InconsistentNaming
internal class ScriptMethod10824 : BaseScriptMethod
{
    public override int ScriptNumber => 10824;
    /// <summary>
    /// ApplicationVersion is expression-bodied, so each read builds a new Version.
    /// </summary>
    public override Version ApplicationVersion => new(2, 0, 2001, 0);

    public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

    public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection4;

    public override IEnumerable<string> GetViews()
    {
        // The iterator yields lazily in listed order, so SupplierDeliveryLists comes before
        // SupplierInvoices.
        yield return "SupplierDeliveryLists";
        yield return "SupplierInvoices";
    }
}
