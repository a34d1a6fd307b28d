/*
 * Creates the cvw_ArticleProductionOrderStepInfo view, which lists each production order step item
 * together with fields from its order and from its step definition.
 */
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{
    class ScriptMethod11460 : BaseScriptMethod
    {
        /// <summary>
        /// SQL Server requires CREATE VIEW to be the only statement in its batch, so this string
        /// holds nothing else; both joins are LEFT, so an item whose order or step row is missing
        /// still appears, with those columns NULL.
        /// </summary>
        private const string _createViewArticleProductionOrderStepInfo = @"
CREATE VIEW [dbo].[cvw_ArticleProductionOrderStepInfo] AS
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
	, ITEM.MachineI3D
	, ITEM.RequiredAmount
	, ITEM.ProducedAmount
	, ITEM.Comment
	
FROM [dbo].[ArticleProductionOrderStepItems] AS ITEM
LEFT JOIN [dbo].[ArticleProductionOrders] ORD ON ITEM.ArticleProductionOrderI3D = ORD.I3D
LEFT JOIN [dbo].[ArticleProductionStep] STEP ON ITEM.ArticleProductionStepI3D = STEP.I3D";

        public override System.Version ApplicationVersion => new (2, 0, 2304, 0);
        public override IEnumerable<string> GetSqlQueries()
        {
            yield return _createViewArticleProductionOrderStepInfo;
        }
    }
}
