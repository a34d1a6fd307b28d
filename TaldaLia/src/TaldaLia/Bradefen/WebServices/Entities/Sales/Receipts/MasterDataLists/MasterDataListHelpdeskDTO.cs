/*
 * Carries one helpdesk row for a master data list view as a flat data contract. It holds numbers,
 * customer, creation and due dates, text fields for priority, type, category and state, and the
 * creator, processor and responsible person, each as an I3D plus a short sign. It also records
 * lock information and two additional texts.
 */
using System;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Sales.Receipts.MasterDataLists
{
	[DataContract]
	public class MasterDataListHelpdeskDTO
	{
		[DataMember]
		public int I3D { get; set; }

		[DataMember]
		public int Number { get; set; }

		[DataMember]
		public int ConnectionNumber { get; set; }

		[DataMember]
		public string CustomerName { get; set; }

		[DataMember]
		public int CustomerI3D { get; set; }

		[DataMember]
		public DateTime CreatedDate { get; set; }

		[DataMember]
		public string Priority { get; set; }

		[DataMember]
		public string Type { get; set; }

		[DataMember]
		public string MainCategory { get; set; }

		[DataMember]
		public string Description { get; set; }

		/// <summary>
		/// Time is a plain int, and no unit is stated or converted here.
		/// </summary>
		[DataMember]
		public int Time { get; set; }

		/// <summary>
		/// DueDate and ClosedDate are nullable, so an open or undated ticket arrives as null.
		/// </summary>
		[DataMember]
		public DateTime? DueDate { get; set; }

		[DataMember]
		public int CreatorI3D { get; set; }

		[DataMember]
		public string CreatorShortSign { get; set; }

		/// <summary>
		/// ProcessorI3D and ResponsiblePersonI3D are non-nullable and read as 0 when unset.
		/// </summary>
		[DataMember]
		public int ProcessorI3D { get; set; }

		[DataMember]
		public string ProcessorShortSign { get; set; }

		[DataMember]
		public DateTime? ClosedDate { get; set; }

		[DataMember]
		public int ResponsiblePersonI3D { get; set; }

		[DataMember]
		public string ResponsiblePersonShortSign { get; set; }

		/// <summary>
		/// LockedByI3D is nullable, so null here goes with no lock, and LockedBy carries the text
		/// separately.
		/// </summary>
		[DataMember]
		public int? LockedByI3D { get; set; }

		[DataMember]
		public string LockedBy { get; set; }

		[DataMember]
		public string TicketState { get; set; }

		[DataMember]
		public string AdditionalText1 { get; set; }

		[DataMember]
		public string AdditionalText2 { get; set; }

	}
}
