/*
 * Supplies one SQL script that redefines the view cvw_ArticleProductionOrderStepInfo, tagged with
 * application version 2.0.2304.0 through the overridden property.
 */
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{
    class ScriptMethod11481 : BaseScriptMethod
    {
        /// <summary>
        /// LEFT JOINs keep every step item row even when its order or step row is missing; those
        /// columns then read NULL. ALTER VIEW fails if the view does not already exist.
        /// </summary>
        private const string _alterViewArticleProductionOrderStepInfo = @"
ALTER VIEW [dbo].[cvw_ArticleProductionOrderStepInfo] AS
	SELECT ITEM.I3D
	, ITEM.IsActive
	, ITEM.State	
	, ITEM.ArticleProductionOrderI3D	
	, ORD.ProducedArticleI3D
	, ORD.RelatedOrderItemI3D
	, ORD.PlannedStartDate
	, ORD.PlannedFinishDate
	, ITEM.ArticleProductionStepI3D
	, STEP.Description
	, STEP.DurationInMinutes
	, STEP.MachineKindI3D
	, STEP.ProductionMachineKindStepI3D
	, ITEM.MachineI3D
	, ITEM.RequiredAmount
	, ITEM.ProducedAmount
	, ITEM.Comment
	
FROM [dbo].[ArticleProductionOrderStepItems] AS ITEM
LEFT JOIN [dbo].[ArticleProductionOrders] ORD ON ITEM.ArticleProductionOrderI3D = ORD.I3D
LEFT JOIN [dbo].[ArticleProductionStep] STEP ON ITEM.ArticleProductionStepI3D = STEP.I3D";
        public override Version ApplicationVersion => new Version(2, 0, 2304, 0);

        /// <summary>
        /// Iterator yielding exactly one query, produced lazily when enumerated.
        /// </summary>
        public override IEnumerable<string> GetSqlQueries()
        {
            yield return _alterViewArticleProductionOrderStepInfo;
        }
    }
}
