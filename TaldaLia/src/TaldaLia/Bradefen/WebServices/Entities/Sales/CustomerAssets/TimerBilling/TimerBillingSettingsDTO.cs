/*
 * Bundles the options for turning timers into receipt positions: which texts to insert, how to
 * group and sort, how to treat non-calculable timers, and the billing date and receipt kind. Two
 * lists attach order item and surcharge data to individual helpdesk timers by id.
 */
using Bradefen.Interfaces;
using Bradefen.Interfaces.Sales.Receipts.TimerBilling;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Sales.CustomerAssets.TimerBilling
{
	[DataContract]
	public class TimerBillingSettingsDTO
	{
		[DataMember]
		public bool InsertTimerText { get; set; }

		[DataMember]
		public bool InsertHelpdeskShortDescription { get; set; }

		[DataMember]
		public bool InsertHelpdeskDescription { get; set; }

		[DataMember]
		public bool InsertTimerTime { get; set; }

		[DataMember]
		public bool InsertTheFollowingAreTimersFromHelpdeskText { get; set; }

		[DataMember]
		public bool GroupTimersByType { get; set; }

		[DataMember]
		public bool GroupEqualArticles { get; set; }

		[DataMember]
		public TimerSorting Sorting { get; set; }

		[DataMember]
		public bool AddSpecialArticlesAtTheEnd { get; set; }

		[DataMember]
		public bool GroupEqualSpecialArticles { get; set; }

		[DataMember]
		public bool RoundTimersBeforeGrouping { get; set; }

		[DataMember]
		public NonCalculableTimersHandling NonCalculableTimers { get; set; }

		[DataMember]
		public DateTime? BillingDate { get; set; }

		/// <summary>
		/// Entries in both lists are keyed by HelpdeskTimerI3D, but nothing here prevents two
		/// entries for the same timer. Either list is null when it is not sent.
		/// </summary>
		[DataMember]
		public List<TimerBillingOrderItemI3DForHelpdeskTimerI3D> OrderItemI3DForHelpdeskTimerI3Ds { get; set; }

		[DataMember]
		public List<TimerBillingHourlySurchargeForHelpdeskTimerI3D> TimerBillingHourlySurchargeForHelpdeskTimerI3Ds { get; set; }

		[DataMember]
		public bool UseDefaultContactPerson { get; set; }

		[DataMember]
		public bool TextTimerDurationBeforeTimerText { get; set; }

		[DataMember]
		public BradefenObjectKindNumeric ReceiptKind { get; set; }

		[DataMember]
		public string AdditionalText { get; set; }

		/// <summary>
		/// The nullable flag of the same name on each order item pairing is a separate member.
		/// Nothing here decides which of the two applies.
		/// </summary>
		[DataMember]
		public bool TakePriceFromOrder { get; set; }
	}
}
