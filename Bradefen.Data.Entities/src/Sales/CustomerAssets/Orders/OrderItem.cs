/*
 * Order line over AssetItemBase<Order> with picked and ordered quantities, purchase order text and
 * helpdesk timers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Bradefen.Data.Entities.Sales.Support.HelpdeskTimerArea;

namespace Bradefen.Data.Entities.Sales.CustomerAssets.Orders;

[Serializable]
public class OrderItem : AssetItemBase<Order>
{
	#region Constructor

	public OrderItem() : base()
	{
		// Starting HelpdeskTimer empty keeps the Count check in IsExtraBalanceItem from meeting
		// null on new items.
		HelpdeskTimer = new List<HelpdeskTimer>();
	}

	#endregion

	public virtual double QuantityPicked { get; set; }

	public virtual double QuantityOrdered { get; set; }

	[Display(ResourceType = typeof(Localization.Generic), Name = "PurchaseOrderInformation")]
	public virtual string PurchaseOrderInformation { get; set; }

	public virtual IList<HelpdeskTimer> HelpdeskTimer { get; set; }

	public virtual bool IsExtraBalanceItem
	{
		get
		{
			// Example: an article line that is not itself flat, under a flat parent and with no
			// timers, yields true; adding one timer makes it false.
			return
				ParentItem != null
				&& ParentItem.IsFlatItem == true
				&& IsArticleItem == true
				&& IsFlatItem == false
				&& HelpdeskTimer.Count == 0;
		}
	}
}
