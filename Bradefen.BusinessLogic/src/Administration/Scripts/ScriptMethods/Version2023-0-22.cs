/*
 * Defines the database upgrade steps numbered 10163 to 10188, each a class implementing
 * IScriptMethod with a fixed script number, an application version and a method kind. Each
 * ExecuteScript that does work passes the caller's DAOSession,
 * ScriptCollectionSource.SQLScriptCollection2 and the step's own ScriptNumber to ScriptHelpers. It
 * either runs a named statement through ExecuteScriptStatement or handles a named view or function
 * through CreateSpecialObjectAlterIfExists. Steps with several calls run them in sequence, check
 * each Status against ResultStatus.Error, return the first failure, and on full success return a
 * new Result<int>.AsSuccess(). Single-call steps either return the helper's result directly or
 * wrap a non-error outcome in a new success, and step 10168 calls no helper. Versions do not rise
 * with script numbers, so ordering by version and ordering by number differ.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;

class ScriptMethod10163 : IScriptMethod
{
    /// <summary>
    /// The step's number is also the value passed to every ScriptHelpers call in ExecuteScript, so
    /// changing it changes the number those calls receive.
    /// </summary>
    public int ScriptNumber => 10163;

    public Version ApplicationVersion => new(2, 0, 22, 0);

    /// <summary>
    /// MethodKind is TableManipulation for most steps. Step 10166 uses Script and step 10168 uses
    /// WithoutTransaction.
    /// </summary>
    public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

    public async Task<Result> ExecuteScript(DAOSession session)
    {
        // A failure is returned as soon as it occurs. On success a new success result is returned
        // instead of the helper's.
        var result = await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollectionSource.SQLScriptCollection2,
            ScriptNumber, "MonitoringTableManipulation6");

        // Only ResultStatus.Error counts as failure; any other status the helper reports is
        // replaced by a plain success, so details carried in that result are not passed on.
        if (result.Status == ResultStatus.Error)
        {
            return result;
        }

        return Result<int>.AsSuccess();
    }
}

/// <summary>
/// Handles one view through a single helper call and wraps a non-error outcome in a new success
/// result.
/// </summary>
class ScriptMethod10164 : IScriptMethod
{
    public int ScriptNumber => 10164;

    public Version ApplicationVersion => new(2, 0, 22, 3);

    public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

    public async Task<Result> ExecuteScript(DAOSession session)
    {
        // This creates the view or alters it if it exists, so the step also runs on a database
        // that already has the view.
        var result = await ScriptHelpers.CreateSpecialObjectAlterIfExists(session, ScriptSpecialObjects.View,
            ScriptCollectionSource.SQLScriptCollection2, ScriptNumber, "cvw_SupplierCreditVoucherPos");

        if (result.Status == ResultStatus.Error)
        {
            return result;
        }

        return Result<int>.AsSuccess();
    }
}

/// <summary>
/// Runs one statement and then thirteen view calls, so a full success makes fourteen helper calls,
/// all passing number 10165.
/// </summary>
class ScriptMethod10165 : IScriptMethod
{
    public int ScriptNumber => 10165;

    public Version ApplicationVersion => new(2, 0, 23, 0);

    public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

    public async Task<Result> ExecuteScript(DAOSession session)
    {
        // The statement runs before any view call; if it returns an error, no name in the list
        // below reaches the helper.
        var result = await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollectionSource.SQLScriptCollection2,
            ScriptNumber, "CreateColumnIsBillingPartListInCustomerTables");

        if (result.Status == ResultStatus.Error)
        {
            return result;
        }

        // These are base names, not full view names. Each one is handed to
        // CreateSpecialObjectAlterIfExists as a View, which creates the view or alters it if it
        // already exists.
        var baseNames = new List<string>()
        {
            "OfferItems",
            "OfferItemVersions",
            "OrderItems",
            "OrderItemVersions",
            "DeliveryListItems",
            "DeliveryListItemVersions",
            "PickupListItems",
            "PickupListItemVersions",
            "InvoiceItems",
            "InvoiceItemVersions",
            "CreditVoucherItems",
            "CreditVoucherItemVersions",
            "ContractListItems"
        };
        // The loop stops at the first failing view and returns that failure. The views listed
        // after it are not touched.
        foreach (var baseName in baseNames)
        {
            // The outer result variable is reused, so after the loop it holds the last view's
            // outcome, which is then dropped. Example: if "DeliveryListItems", the fifth name,
            // fails, four views were handled and eight are skipped.
            result = await ScriptHelpers.CreateSpecialObjectAlterIfExists(session, ScriptSpecialObjects.View, ScriptCollectionSource.SQLScriptCollection2, ScriptNumber, baseName);

            if (result.Status == ResultStatus.Error)
            {
                return result;
            }
        }

        // On success a fresh Result<int> is returned rather than the last helper result.
        return Result<int>.AsSuccess();
    }
}

/// <summary>
/// The only step in this file whose kind is Script; it makes one statement call and does no status
/// check of its own.
/// </summary>
class ScriptMethod10166 : IScriptMethod
{
    public int ScriptNumber => 10166;

    public Version ApplicationVersion => new(2, 0, 23, 0);

    public ScriptMethodKind MethodKind => ScriptMethodKind.Script;

    public async Task<Result> ExecuteScript(DAOSession session)
    {
        // The helper's result is returned as is, whether it is a success or a failure.
        return await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollectionSource.SQLScriptCollection2, ScriptNumber, "RemoveReceiptDockLayout");
    }
}

/// <summary>
/// Handles four header views in list order; unlike step 10165, no statement runs before them.
/// </summary>
class ScriptMethod10167 : IScriptMethod
{
    public int ScriptNumber => 10167;

    public Version ApplicationVersion => new(2, 0, 23, 0);

    public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

    public async Task<Result> ExecuteScript(DAOSession session)
    {
        // 167: Only the offer and order header views are recreated here. The item views were
        // handled by step 10165.
        var baseNames = new List<string>()
        {
            "Offers",
            "OfferVersions",
            "Orders",
            "OrderVersions"
        };
        // The loop stops at the first failing view, leaving any later names in the list unaltered.
        foreach (var baseName in baseNames)
        {
            // The result is scoped to each iteration; once all four names pass, the method returns
            // a fresh success instead of any helper result.
            var result = await ScriptHelpers.CreateSpecialObjectAlterIfExists(session, ScriptSpecialObjects.View, ScriptCollectionSource.SQLScriptCollection2, ScriptNumber, baseName);

            if (result.Status == ResultStatus.Error)
            {
                return result;
            }
        }

        return Result<int>.AsSuccess();
    }
}

/// <summary>
/// A step that does no database work: it never uses the session and always completes with success.
/// </summary>
class ScriptMethod10168 : IScriptMethod
{
    public int ScriptNumber => 10168;

    public Version ApplicationVersion => new(2, 0, 22, 6);

    public ScriptMethodKind MethodKind => ScriptMethodKind.WithoutTransaction;

    /// <summary>
    /// With no await, the method is not marked async and returns an already completed task.
    /// </summary>
    public Task<Result> ExecuteScript(DAOSession session)
    {
        // The cast makes Task.FromResult produce Task<Result>; without it the argument type
        // Result<int> would give Task<Result<int>>, which does not convert to the declared
        // Task<Result>.
        return Task.FromResult((Result)Result<int>.AsSuccess());
    }
}

/// <summary>
/// Runs the single statement below and maps any non-error status to a fresh success.
/// </summary>
class ScriptMethod10169 : IScriptMethod
{
    /// <summary>
    /// This step first runs a statement and then recreates the item views. The statement's name
    /// points to an IsBillingPartList column, so the views are rebuilt only after that statement
    /// has succeeded.
    /// </summary>
    public int ScriptNumber => 10169;

    public Version ApplicationVersion => new(2, 0, 23, 0);

    public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

    public async Task<Result> ExecuteScript(DAOSession session)
    {
        // The statement name differs from step 10163's only in its trailing number; the two are
        // run by separate steps through the same helper.
        var result = await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollectionSource.SQLScriptCollection2,
            ScriptNumber, "MonitoringTableManipulation7");

        // 24: A failure is passed back unchanged. On success the helper's own result is replaced
        // by a new success result.
        if (result.Status == ResultStatus.Error)
        {
            return result;
        }

        return Result<int>.AsSuccess();
    }
}

/// <summary>
/// Single-call step whose helper result, success or error, becomes the step's result unchanged.
/// </summary>
class ScriptMethod10170 : IScriptMethod
{
    public int ScriptNumber => 10170;

    public Version ApplicationVersion => new(2, 0, 23, 1);

    public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

    public async Task<Result> ExecuteScript(DAOSession session)
    {
        return await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollectionSource.SQLScriptCollection2,
            ScriptNumber, "CreateLatestUsedBradefenObjectsTable");
    }
}

/// <summary>
/// Runs one statement; only ResultStatus.Error is returned as is, and any other status becomes a
/// fresh success.
/// </summary>
class ScriptMethod10171 : IScriptMethod
{
    public int ScriptNumber => 10171;

    public Version ApplicationVersion => new(2, 0, 23, 1);

    public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

    public async Task<Result> ExecuteScript(DAOSession session)
    {
        var result = await ScriptHelpers.ExecuteScriptStatement(session,
            ScriptCollectionSource.SQLScriptCollection2, ScriptNumber, "ChecklistAddSortOrder");

        if (result.Status == ResultStatus.Error)
        {
            return result;
        }

        return Result<int>.AsSuccess();
    }
}

/// <summary>
/// Same shape as step 10171: one statement, an error returned as is, anything else replaced by a
/// new success.
/// </summary>
class ScriptMethod10172 : IScriptMethod
{
    public int ScriptNumber => 10172;

    public Version ApplicationVersion => new(2, 0, 23, 2);

    public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

    public async Task<Result> ExecuteScript(DAOSession session)
    {
        var result = await ScriptHelpers.ExecuteScriptStatement(session,
            ScriptCollectionSource.SQLScriptCollection2, ScriptNumber, "AddColumnShowExportPathDialogTooBookKeepingExportTable");

        if (result.Status == ResultStatus.Error)
        {
            return result;
        }

        return Result<int>.AsSuccess();
    }
}

/// <summary>
/// Handles a scalar function rather than a view; the object kind is chosen by passing
/// ScriptSpecialObjects.ScalarFunction to the helper.
/// </summary>
class ScriptMethod10173 : IScriptMethod
{
    public int ScriptNumber => 10173;

    /// <summary>
    /// Steps 10173 to 10175 share version 2.0.23.4.
    /// </summary>
    public Version ApplicationVersion => new(2, 0, 23, 4);

    public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

    public async Task<Result> ExecuteScript(DAOSession session)
    {
        // The scalar function is created, or altered if it already exists.
        var result = await ScriptHelpers.CreateSpecialObjectAlterIfExists(session, ScriptSpecialObjects.ScalarFunction,
            ScriptCollectionSource.SQLScriptCollection2, ScriptNumber, "cfn_CalculateReceiptSpecialPosition");

        if (result.Status == ResultStatus.Error)
        {
            return result;
        }

        return Result<int>.AsSuccess();
    }
}

/// <summary>
/// Handles two invoice header views under number 10174; the invoice item views are passed by steps
/// 10165 and 10186 instead.
/// </summary>
class ScriptMethod10174 : IScriptMethod
{
    public int ScriptNumber => 10174;

    public Version ApplicationVersion => new(2, 0, 23, 4);

    public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

    public async Task<Result> ExecuteScript(DAOSession session)
    {
        // 174: Only the invoice views are recreated here. They are processed in list order and the
        // step stops at the first failure.
        var baseNames = new List<string>()
        {
            "Invoices",
            "InvoiceVersions"
        };
        // Example: if "Invoices" fails, "InvoiceVersions" is never passed to the helper and that
        // failure is the step's result.
        foreach (var baseName in baseNames)
        {
            var result = await ScriptHelpers.CreateSpecialObjectAlterIfExists(session, ScriptSpecialObjects.View, ScriptCollectionSource.SQLScriptCollection2, ScriptNumber, baseName);

            if (result.Status == ResultStatus.Error)
            {
                return result;
            }
        }

        return Result<int>.AsSuccess();
    }
}

/// <summary>
/// One statement whose result is returned without the separate error check that several other steps
/// use.
/// </summary>
class ScriptMethod10175 : IScriptMethod
{
    public int ScriptNumber => 10175;

    public Version ApplicationVersion => new(2, 0, 23, 4);

    public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

    public async Task<Result> ExecuteScript(DAOSession session)
    {
        // The helper's result is returned directly, so a failure here ends the step with that
        // failure.
        return await ScriptHelpers.ExecuteScriptStatement(session,
            ScriptCollectionSource.SQLScriptCollection2, ScriptNumber, "ChangeTypeOfhlpdsk_requestsDokumentationColumn");
    }
}

/// <summary>
/// Runs a table statement and then a view call, both passing number 10176.
/// </summary>
class ScriptMethod10176 : IScriptMethod
{
    public int ScriptNumber => 10176;

    public Version ApplicationVersion => new(2, 0, 24, 0);

    public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

    public async Task<Result> ExecuteScript(DAOSession session)
    {
        var result = await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollectionSource.SQLScriptCollection2,
            ScriptNumber, "CreateTableDashboardContainers");

        if (result.Status == ResultStatus.Error)
        {
            return result;
        }

        // Reached only when the table statement did not return an error; a failure here is
        // returned as the step's result.
        result = await ScriptHelpers.CreateSpecialObjectAlterIfExists(session, ScriptSpecialObjects.View,
            ScriptCollectionSource.SQLScriptCollection2, ScriptNumber, "cvw_CashBookCashOverview");

        if (result.Status == ResultStatus.Error)
        {
            return result;
        }

        return Result<int>.AsSuccess();
    }
}

/// <summary>
/// Steps 10177 to 10180 each run one statement and return its result directly, so a failure is
/// reported exactly as the helper produced it.
/// </summary>
class ScriptMethod10177 : IScriptMethod
{
    public int ScriptNumber => 10177;

    /// <summary>
    /// Steps 10177 and 10178 share version 2.0.23.5.
    /// </summary>
    public Version ApplicationVersion => new(2, 0, 23, 5);

    public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

    public async Task<Result> ExecuteScript(DAOSession session)
    {
        return await ScriptHelpers.ExecuteScriptStatement(session,
            ScriptCollectionSource.SQLScriptCollection2, ScriptNumber, "UpdateTaskManagementTaskTextColumns");
    }
}

class ScriptMethod10178 : IScriptMethod
{
    public int ScriptNumber => 10178;

    public Version ApplicationVersion => new(2, 0, 23, 5);

    public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

    public async Task<Result> ExecuteScript(DAOSession session)
    {
        return await ScriptHelpers.ExecuteScriptStatement(session,
            ScriptCollectionSource.SQLScriptCollection2, ScriptNumber, "AssetManagementSecurityIssuesAddCveID");
    }
}

class ScriptMethod10179 : IScriptMethod
{
    public int ScriptNumber => 10179;

    public Version ApplicationVersion => new(2, 0, 23, 6);

    public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

    public async Task<Result> ExecuteScript(DAOSession session)
    {
        return await ScriptHelpers.ExecuteScriptStatement(session,
            ScriptCollectionSource.SQLScriptCollection2, ScriptNumber, "BarcodeManagementCreateTableBarcodeConditions");
    }
}

class ScriptMethod10180 : IScriptMethod
{
    public int ScriptNumber => 10180;

    /// <summary>
    /// Steps 10179 to 10181 share version 2.0.23.6.
    /// </summary>
    public Version ApplicationVersion => new(2, 0, 23, 6);

    public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

    public async Task<Result> ExecuteScript(DAOSession session)
    {
        return await ScriptHelpers.ExecuteScriptStatement(session,
            ScriptCollectionSource.SQLScriptCollection2, ScriptNumber, "BarcodeManagementAddColumnBarcodeConditionI3DToTableBarcode");
    }
}

/// <summary>
/// Unlike steps 10164 and 10176, which also pass a view to the helper, this step returns the
/// helper's result without wrapping it.
/// </summary>
class ScriptMethod10181 : IScriptMethod
{
    public int ScriptNumber => 10181;

    public Version ApplicationVersion => new(2, 0, 23, 6);

    public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

    public async Task<Result> ExecuteScript(DAOSession session)
    {
        // The overview view is recreated under this step's number. Its result, success or failure,
        // is returned unchanged.
        return await ScriptHelpers.CreateSpecialObjectAlterIfExists(session, ScriptSpecialObjects.View,
            ScriptCollectionSource.SQLScriptCollection2, ScriptNumber, "cvw_BarcodesOverview");
    }
}

/// <summary>
/// Runs three statements in a fixed order; each one runs only if the one before it returned a
/// non-error status.
/// </summary>
class ScriptMethod10182 : IScriptMethod
{
    public int ScriptNumber => 10182;

    public Version ApplicationVersion => new(2, 0, 24, 9);

    public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

    public async Task<Result> ExecuteScript(DAOSession session)
    {
        var result = await ScriptHelpers.ExecuteScriptStatement(session,
            ScriptCollectionSource.SQLScriptCollection2, ScriptNumber, "CreateTableAssetManagementAntivirusInformationsIfNotExists");

        if (result.Status == ResultStatus.Error)
        {
            return result;
        }
        
       // This runs only once the antivirus information table statement has succeeded.
       result = await ScriptHelpers.ExecuteScriptStatement(session,
            ScriptCollectionSource.SQLScriptCollection2, ScriptNumber, "MonitoringUpdate1");

        if (result.Status == ResultStatus.Error)
        {
            return result;
        }
        
        // This runs last, after both earlier statements in this step have succeeded.
        result = await ScriptHelpers.ExecuteScriptStatement(session,
            ScriptCollectionSource.SQLScriptCollection2, ScriptNumber, "CreateTableAssetManagementCheckSnmpResultsAndAntivirusInformations");

        if (result.Status == ResultStatus.Error)
        {
            return result;
        }

        // Reaching this line means all three statements passed; the last helper result is dropped
        // for a new success.
        return Result<int>.AsSuccess();
    }
}

class ScriptMethod10183 : IScriptMethod
{
    public int ScriptNumber => 10183;

    public Version ApplicationVersion => new(2, 0, 24, 1);

    public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

    public async Task<Result> ExecuteScript(DAOSession session)
    {
        return await ScriptHelpers.ExecuteScriptStatement(session,
            ScriptCollectionSource.SQLScriptCollection2, ScriptNumber, "CreateTableReceiptItemServiceArticleClassifications");
    }
}

/// <summary>
/// Runs the eight named statements below in list order, all passing number 10184.
/// </summary>
class ScriptMethod10184 : IScriptMethod
{
    public int ScriptNumber => 10184;

    public Version ApplicationVersion => new(2, 0, 24, 2);

    public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

    public async Task<Result> ExecuteScript(DAOSession session)
    {
        var statements = new List<string>()
        {
            "CreateTableStatisticModuleCustomStatistics",
            "AddColumnShortSignToTableVertragsArt",
            "CreateTableAssetManagementDocumentation",
            "CreateTableAssetManagementDocumentationGroup",
            "CreateTableAssetManagementDocumentationVersion",
            "CreateTableAssetManagementDocumentationFile",
            "CreateTableAssetManagementDocumentationTemplate",
            "CreateTableAssetManagementDocumentationTemplateGroup"
        };
        
        // Example: if the third name, "CreateTableAssetManagementDocumentation", fails, two
        // statements have run, that failure is returned, and the five after it are skipped.
        foreach (var statement in statements)
        {
            var result = await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollectionSource.SQLScriptCollection2, ScriptNumber,
                statement);

            if (result.Status == ResultStatus.Error)
            {
                return result;
            }
        }

        // Only reached after all eight statements returned a non-error status.
        return Result<int>.AsSuccess();
    }
}

class ScriptMethod10185 : IScriptMethod
{
    public int ScriptNumber => 10185;

    /// <summary>
    /// Steps 10185 to 10187 share version 2.0.24.3.
    /// </summary>
    public Version ApplicationVersion => new(2, 0, 24, 3);

    public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

    public async Task<Result> ExecuteScript(DAOSession session)
    {
        return await ScriptHelpers.ExecuteScriptStatement(session,
            ScriptCollectionSource.SQLScriptCollection2, ScriptNumber, "AddColumnsSpaceAndPathToAssetManagementMappedDriveTable");
    }
}

/// <summary>
/// The four view names here are passed to the helper a second time, under number 10186 instead of
/// 10165.
/// </summary>
class ScriptMethod10186 : IScriptMethod
{
    public int ScriptNumber => 10186;

    public Version ApplicationVersion => new(2, 0, 24, 3);

    public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

    public async Task<Result> ExecuteScript(DAOSession session)
    {
        // 186: Invoice and credit voucher item views are recreated again under this number. The
        // list is a subset of the one in step 10165.
        var baseNames = new List<string>()
        {
            "InvoiceItems",
            "InvoiceItemVersions",
            "CreditVoucherItems",
            "CreditVoucherItemVersions"
        };
        foreach (var baseName in baseNames)
        {
            // Example: a failure on "CreditVoucherItems", the third name, leaves
            // "CreditVoucherItemVersions" unprocessed and returns that failure.
            var result = await ScriptHelpers.CreateSpecialObjectAlterIfExists(session, ScriptSpecialObjects.View, ScriptCollectionSource.SQLScriptCollection2, ScriptNumber, baseName);

            if (result.Status == ResultStatus.Error)
            {
                return result;
            }
        }

        return Result<int>.AsSuccess();
    }
}

class ScriptMethod10187 : IScriptMethod
{
    public int ScriptNumber => 10187;

    public Version ApplicationVersion => new(2, 0, 24, 3);

    public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

    public async Task<Result> ExecuteScript(DAOSession session)
    {
        return await ScriptHelpers.ExecuteScriptStatement(session,
            ScriptCollectionSource.SQLScriptCollection2, ScriptNumber, "AddSortColumnToApplicationClassifications");
    }
}

/// <summary>
/// Runs a statement, then a table function, then five views; each stage starts only after the
/// previous call reported no error.
/// </summary>
class ScriptMethod10188 : IScriptMethod
{
    public int ScriptNumber => 10188;

    public Version ApplicationVersion => new(2, 0, 24, 9);

    public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

    public async Task<Result> ExecuteScript(DAOSession session)
    {
        // The statement name ends in this step's number, while the call still passes ScriptNumber
        // as its own argument.
        var result = await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollectionSource.SQLScriptCollection2, 
            ScriptNumber, "MonitoringUpdate10188");
        if (result.Status == ResultStatus.Error)
        {
            return result;
        }

        // The table function is created or altered before the views below. Any view that uses it
        // then finds it in its current form.
        result = await ScriptHelpers.CreateSpecialObjectAlterIfExists(session, ScriptSpecialObjects.TableFunction,
            ScriptCollectionSource.SQLScriptCollection2, ScriptNumber, "cfn_LastActionCheckResultStatusDetails");

        if (result.Status == ResultStatus.Error)
        {
            return result;
        }
        
        // Unlike the other view lists in this file, these names carry the cvw_ prefix, yet they
        // are passed to the helper the same way as the base names elsewhere.
        var baseNames = new List<string>()
        {
            "cvw_MonitoringServiceSettingOverview",
            "cvw_AssetManagementDevicesOverview",
            "cvw_AssetManagementDeviceOverview",
            "cvw_AssetManagementDeviceCrawlerOverview",
            "cvw_AssetManagementCheckStatusReportsOverview"
        };
        // Views are altered in list order. If one fails, the views before it keep their new
        // definition and the views after it keep their old one.
        foreach (var baseName in baseNames)
        {
            result = await ScriptHelpers.CreateSpecialObjectAlterIfExists(session, ScriptSpecialObjects.View,
                ScriptCollectionSource.SQLScriptCollection2, ScriptNumber, baseName);

            if (result.Status == ResultStatus.Error)
            {
                return result;
            }
        }

        // On full success seven helper calls precede this line: one statement, one table function
        // and five views.
        return Result<int>.AsSuccess();
    }
}
