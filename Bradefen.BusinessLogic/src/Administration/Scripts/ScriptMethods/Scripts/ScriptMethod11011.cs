/*
 * Renames three columns of dbo.ARTIK with sp_rename, one statement per constant, which
 * GetSqlQueries returns in sequence alongside fixed script metadata.
 */
using System;
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts;

internal class ScriptMethod11011 : BaseScriptMethod
{
    private const string _rename_Artik_IsMaintenanceArticle_to_IsContractArticle = "\r\nEXEC sp_rename 'dbo.ARTIK.IsMaintenanceArticle', 'IsContractArticle', 'COLUMN'";
    private const string _rename_Artik_MaintenanceDurationTime_to_ContractArticleDurationTime = "\r\nEXEC sp_rename 'dbo.ARTIK.MaintenanceDurationTime', 'ContractArticleDurationTime', 'COLUMN'";
    private const string _rename_Artik_MaintenanceDurationKind_to_ContractArticleDurationKind = "\r\nEXEC sp_rename 'dbo.ARTIK.MaintenanceDurationKind', 'ContractArticleDurationKind', 'COLUMN'";

    public override int ScriptNumber => 11011;

    public override Version ApplicationVersion => new Version (2, 0, 2101, 0);

    public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

    public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection4;

    /// <summary>
    /// Yields the renames in a different order from the field declarations; each statement renames
    /// a separate column, so the order does not change the outcome. sp_rename raises an error when
    /// the source column is missing, so running the statements again after they succeeded fails on
    /// the first one.
    /// </summary>
    public override IEnumerable<string> GetSqlQueries()
    {
        yield return _rename_Artik_IsMaintenanceArticle_to_IsContractArticle;
        yield return _rename_Artik_MaintenanceDurationKind_to_ContractArticleDurationKind;
        yield return _rename_Artik_MaintenanceDurationTime_to_ContractArticleDurationTime;
    }
}
