/*
 * Yields nine SQL batches, versioned 11.0.2505, that remove two views, five functions and two
 * stored procedures by name, each one only if the matching catalog view still lists it. The
 * batches come out lazily, one per iteration, in the order listed.
 */
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.ZenvirixScripts
{
    internal class ScriptMethod50860 : BaseScriptMethod
    {
        public override Version ApplicationVersion => new(11, 0, 2505);

        public override IEnumerable<string> GetSqlQueries()
        {
            yield return DropViewIfExists("cvw_AssetManagementCheckStatusReportsOverview");
            yield return DropViewIfExists("cvw_AssetManagementDeviceOverview");
            yield return DropFunctionIfExists("cfn_LastActionCheckResultStatus");
            yield return DropFunctionIfExists("cfn_LastActionCheckResultStatusDetails");
            yield return DropFunctionIfExists("cfn_GetCustomerMonitoringReport");
            yield return DropFunctionIfExists("cnf_GetSnmpMibCheckResultByConfiguration");
            yield return DropFunctionIfExists("cfn_GetSnmpCountByCustomer");
            yield return DropProcedureIfExists("TIMESTAMP");
            yield return DropProcedureIfExists("procGetSystemCrawlerConfiguration");
        }

        /// <summary>
        /// The name goes unescaped into the quoted check and the bracketed DROP, so it must hold no
        /// quote or bracket.
        /// </summary>
        private static string DropViewIfExists(string viewName) =>
            $@"IF EXISTS (SELECT * FROM sys.views WHERE name = '{viewName}')
    DROP VIEW [dbo].[{viewName}]";

        /// <summary>
        /// The type filter covers scalar (FN), inline table-valued (IF) and multi-statement
        /// table-valued (TF) functions; any other object type with this name is not dropped.
        /// </summary>
        private static string DropFunctionIfExists(string functionName) =>
            $@"IF EXISTS (SELECT * FROM sys.objects WHERE name = '{functionName}' AND type IN ('FN', 'IF', 'TF'))
    DROP FUNCTION [dbo].[{functionName}]";

        private static string DropProcedureIfExists(string procedureName) =>
            $@"IF EXISTS (SELECT * FROM sys.procedures WHERE name = '{procedureName}')
    DROP PROCEDURE [dbo].[{procedureName}]";
    }
}
