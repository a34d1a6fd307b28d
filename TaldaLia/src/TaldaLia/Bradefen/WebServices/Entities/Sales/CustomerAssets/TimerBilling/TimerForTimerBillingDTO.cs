/*
 * Flattens one billable timer, its customer, its helpdesk and its order into a single data
 * contract, grouped by the Timer, Customer, Helpdesk and Order markers. Many references are a
 * nullable int id paired with a display string, so one row carries both the key and its label.
 * Lists carry surcharge rate overlaps, helpdesk editors, master data list ids and order items.
 */
using Bradefen.Data.WebServices.Sales.Support;
using Bradefen.Interfaces.CustomerArea;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Sales.CustomerAssets.TimerBilling
{
	[DataContract]
	public class TimerForTimerBillingDTO : BaseDTO
	{
		#region Properties

		//Timer

		[DataMember]
		public int IsCloneOfTimerI3D { get; set; }

		/// <summary>
		/// The article id is nullable, so a timer may have no article. ArticleCode and
		/// ArticleEmployee hold whatever the sender filled in, possibly null.
		/// </summary>
		[DataMember]
		public int? ArticleI3D { get; set; }

		[DataMember]
		public string ArticleCode { get; set; }

		[DataMember]
		public string ArticleEmployee { get; set; }

		[DataMember]
		public int? TypeI3D { get; set; }

		[DataMember]
		public string ExternalNote { get; set; }

		[DataMember]
		public string InternalNote { get; set; }

		/// <summary>
		/// Start and Stop are non-nullable, so a value that is not sent arrives as
		/// DateTime.MinValue rather than null.
		/// </summary>
		[DataMember]
		public DateTime Start { get; set; }

		[DataMember]
		public DateTime Stop { get; set; }

		/// <summary>
		/// LunchTime and Timer are plain ints with no unit stated here, unlike the TimeSpan members
		/// of the CRM timer revenue contract. Any duration arithmetic must follow the code that
		/// fills them.
		/// </summary>
		[DataMember]
		public int LunchTime { get; set; }

		[DataMember]
		public int Timer { get; set; }

		[DataMember]
		public bool IsPlanned { get; set; }

		[DataMember]
		public bool IsCalculable { get; set; }

		[DataMember]
		public int? ContractI3D { get; set; }

		[DataMember]
		public bool HasSpecialArticles { get; set; }

		[DataMember]
		public int? BillingStateI3D { get; set; }

		[DataMember]
		public string Creator { get; set; }

		[DataMember]
		public int? CreatorEmployeeI3D { get; set; }

		[DataMember]
		public bool HasBookedArticles { get; set; }

		[DataMember]
		public int? MasterDataListI3D { get; set; }

		/// <summary>
		/// The overlap list and the single percentage below travel side by side, and nothing here
		/// keeps them consistent.
		/// </summary>
		[DataMember]
		public List<HelpdeskTimerHourlySurchargeRateOverlapDTO> HourlySurchargeRateOverlaps { get; set; }

		[DataMember]
		public decimal? HourlySurchargeRatePercentage { get; set; }

		[DataMember]
		public int? ArticleWorkItemI3D { get; set; }

		//Customer

		[DataMember]
		public int CustomerI3D { get; set; }

		[DataMember]
		public string CustomerName { get; set; }

		/// <summary>
		/// The send type is a non-nullable enum, so a value that is not sent arrives as the enum's
		/// zero value.
		/// </summary>
		[DataMember]
		public AssetSendType CustomerAssetSendType { get; set; }

		[DataMember]
		public string CustomerAdviser1 { get; set; }

		[DataMember]
		public string CustomerAdviser2 { get; set; }

		[DataMember]
		public string CustomerSalesArea { get; set; }

		//Helpdesk

		[DataMember]
		public int HelpdeskI3D { get; set; }

		/// <summary>
		/// Non-nullable here, while the filter's HelpdeskNumber is int?. A filter can omit the
		/// number, but every timer row carries one, and it is zero if unset.
		/// </summary>
		[DataMember]
		public int HelpdeskNumber { get; set; }

		[DataMember]
		public string HelpdeskShortDescription { get; set; }

		[DataMember]
		public string HelpdeskDescription { get; set; }

		[DataMember]
		public string HelpdeskInternalNote { get; set; }

		[DataMember]
		public DateTime? HelpdeskDueDate { get; set; }

		[DataMember]
		public DateTime? HelpdeskClosedDate { get; set; }

		[DataMember]
		public int? HelpdeskStatusI3D { get; set; }

		[DataMember]
		public string HelpdeskStatus { get; set; }

		[DataMember]
		public int? HelpdeskTypeI3D { get; set; }

		[DataMember]
		public string HelpdeskType { get; set; }

		[DataMember]
		public int? HelpdeskPriorityI3D { get; set; }

		[DataMember]
		public string HelpdeskPriority { get; set; }

		[DataMember]
		public int? HelpdeskMainCategoryI3D { get; set; }

		[DataMember]
		public string HelpdeskMainCategory { get; set; }

		[DataMember]
		public int? HelpdeskSubCategory1I3D { get; set; }

		[DataMember]
		public string HelpdeskSubCategory1 { get; set; }

		[DataMember]
		public int? HelpdeskSubCategory2I3D { get; set; }

		[DataMember]
		public string HelpdeskSubCategory2 { get; set; }

		[DataMember]
		public DateTime? HelpdeskCreatedDate { get; set; }

		[DataMember]
		public int? HelpdeskAddressI3D { get; set; }

		[DataMember]
		public string HelpdeskAddress { get; set; }

		[DataMember]
		public string HelpdeskAddressDepartment { get; set; }

		[DataMember]
		public int? HelpdeskContactPersonI3D { get; set; }

		[DataMember]
		public string HelpdeskContactPerson { get; set; }

		[DataMember]
		public string HelpdeskCreator { get; set; }

		[DataMember]
		public string HelpdeskResponsiblePerson { get; set; }

		[DataMember]
		public string HelpdeskProjectNumber { get; set; }

		[DataMember]
		public string HelpdeskProjectName { get; set; }

		[DataMember]
		public string HelpdeskAdditionalText1 { get; set; }

		[DataMember]
		public string HelpdeskAdditionalText2 { get; set; }

		/// <summary>
		/// Editors come only as display strings with no ids. The master data lists below come only
		/// as ids.
		/// </summary>
		[DataMember]
		public List<string> HelpdeskEditors { get; set; }

		[DataMember]
		public List<int> HelpdeskMasterDataListI3Ds { get; set; }

		//Order

		[DataMember]
		public int? OrderI3D { get; set; }

		/// <summary>
		/// Like the order id above, the number is nullable, so a timer without an order carries
		/// null for both. OrderItems is a separate list that arrives null when it is not sent.
		/// </summary>
		[DataMember]
		public int? OrderNumber { get; set; }

		[DataMember]
		public List<TimerForTimerBillingOrderItemDTO> OrderItems { get; set; }

		#endregion
	}
}
