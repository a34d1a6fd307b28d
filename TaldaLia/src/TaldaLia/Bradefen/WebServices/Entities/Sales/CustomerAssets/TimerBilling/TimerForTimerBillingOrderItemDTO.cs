using System;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Sales.CustomerAssets.TimerBilling
{
	/// <summary>
	/// Wrapper-Object to handover Data from a Timer for TransAction
	/// </summary>
	[DataContract]
	public class TimerForTimerBillingOrderItemDTO
	{
		/// <summary>
		/// I3D of the OrderItem
		/// </summary>
		[DataMember] public int OrderItemI3D { get; set; }

		/// <summary>
		/// Flag if Task is a flat rate item
		/// </summary>
		[DataMember] public bool IsFlatRateItem { get; set; }

		/// <summary>
		/// Id of Article
		/// </summary>
		[DataMember] public int ArticleI3D { get; set; }

		/// <summary>
		/// Code of the article
		/// </summary>
		[DataMember] public string ArticleCode { get; set; }

		/// <summary>
		/// Name of the Task
		/// </summary>
		[DataMember] public string Text { get; set; }

		/// <summary>
		/// Price of the Task
		/// </summary>
		[DataMember] public decimal Price { get; set; }

		/// <summary>
		/// Time already billed (duration in seconds)
		/// </summary>
		[DataMember] public int AlreadyBilledTime { get; set; }

		/// <summary>
		/// QuantityComplete (completeness in percent)
		/// </summary>
		[DataMember] public decimal QuantityComplete { get; set; }

		/// <summary>
		/// TimeComplete (completeness)
		/// </summary>
		[DataMember] public int? TimeComplete { get; set; }
	}
}
