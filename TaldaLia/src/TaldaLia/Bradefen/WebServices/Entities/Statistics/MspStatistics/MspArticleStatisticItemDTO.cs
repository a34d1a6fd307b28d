/*
 * One row of the MSP article statistic: an invoice line tied to an article, with revenue and
 * earning amounts and optional links to a contract, a customer address, a ticket, a service plan,
 * a work item and material groups. The regions only group fields, and the nullable ids let a row
 * carry some of these links and not others.
 */
using System;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Statistics.MspStatistics
{
	[DataContract]
    public class MspArticleStatisticItemDTO : BaseDTO
	{
		#region Properties

		#region Invoice
		
		[DataMember]
		public int InvoiceI3D { get; set; }

		[DataMember]
		public int InvoiceNumber { get; set; }

		/// <summary>
		/// A non-nullable DateTime, so an unset invoice date arrives as DateTime.MinValue, not
		/// null.
		/// </summary>
		[DataMember]
		public DateTime InvoiceDate { get; set; }

		[DataMember]
		public MspArticleStatisticItemKind Kind { get; set; }

		#endregion

		#region Article

		[DataMember]
		public int ArticleI3D { get; set; }

		[DataMember]
		public string ArticleCode { get; set; }

		[DataMember]
		public string ArticleCaption { get; set; }

		#endregion

		#region Amount

		[DataMember]
		public decimal RevenueAmount { get; set; }

		[DataMember]
		public decimal EarningAmount { get; set; }

		#endregion

		#region References

		[DataMember]
		public int? ContractI3D { get; set; }

		[DataMember]
		public int? ContractNumber { get; set; }

		[DataMember]
		public DateTime? ContractDate { get; set; }

		[DataMember]
		public int CustomerNumber { get; set; }

		[DataMember]
		public string CustomerName { get; set; }

		[DataMember]
		public string Adviser1ShortSign { get; set; }

		[DataMember]
		public string Adviser2ShortSign { get; set; }

		[DataMember]
		public string BranchName { get; set; }

		[DataMember]
		public string Street { get; set; }

		[DataMember]
		public string Zip { get; set; }

		[DataMember]
		public string City { get; set; }

		[DataMember]
		public string Country { get; set; }
		
		#endregion

		#region Ticket

		[DataMember]
		public int? TicketI3D { get; set; }

		[DataMember]
		public int? TicketNumber { get; set; }

		[DataMember]
		public string TicketCaption { get; set; }

		#endregion

		#region Service Plan

		/// <summary>
		/// Durations are whole seconds held in nullable ints; for example, 5400 means 90 minutes.
		/// No target-versus-actual difference is computed here.
		/// </summary>
		[DataMember]
		public int? TargetServiceDurationInSeconds { get; set; }

		[DataMember]
		public int? ActualServiceDurationInSeconds { get; set; }

		/// <summary>
		/// Target and actual costs are paired as nullable decimals, and either can be null on its
		/// own.
		/// </summary>
		[DataMember]
		public decimal? TargetServiceCost { get; set; }

		[DataMember]
		public decimal? ActualServiceCost { get; set; }

		[DataMember]
		public string ServiceExecutedFromEmployeeShortSign { get; set; }

		#endregion

		#region WorkItem

		[DataMember]
		public int? WorkItemI3D { get; set; }


		[DataMember]
		public string DeviceWorkItemCaption { get; set; }

		[DataMember]
		public string DeviceWorkItemCategory { get; set; }

		#endregion

		#region Article Alert

		[DataMember]
		public string ContractCaption { get; set; }


		#endregion

		#region Broker

		/// <summary>
		/// A decimal, so fractional invoice quantities can be carried.
		/// </summary>
		[DataMember]
		public decimal InvoiceQuantity { get; set; }

		#endregion

		/// <summary>
		/// MaterialGroupI3D is a plain int (0 when unset), while SubMaterialGroupI3D is nullable,
		/// so a row may lack a sub group.
		/// </summary>
		[DataMember]
		public int MaterialGroupI3D { get; set; }

		[DataMember]
		public int? SubMaterialGroupI3D { get; set; }

		[DataMember]
		public string MaterialGroupCaption { get; set; }

		[DataMember]
		public string SubMaterialGroupCaption { get; set; }

		/// <summary>
		/// The grouped code and caption are separate fields; nothing here derives them from
		/// ArticleCode or ArticleCaption.
		/// </summary>
		[DataMember]
		public string ArticleCodeGrouped { get; set; }

		[DataMember]
		public string ArticleCaptionGrouped { get; set; }
		#endregion
	}
}
