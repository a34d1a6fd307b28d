/*
 * Carries search criteria for account activities across a data contract. The criteria fall into
 * text matches, date bounds and single dates, id lists of editors, accounts, customers and
 * creators, and nullable switches and ids. Every member is a nullable value type or a reference
 * type, so a caller can leave any criterion null. CustomerI3Ds is declared as a concrete
 * List<int>, while the other id lists use IList<int>.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.Accounts.Activities
{
	[DataContract()]
	public class AccountActivitySearchFilter
	{
		[DataMember]
		public bool? IsDone { get; set; }

		[DataMember]
		public IList<AccountActivityKind> AccountActivityKinds { get; set; }

		[DataMember]
		public string Caption { get; set; }

		[DataMember]
		public string Text { get; set; }

		[DataMember]
		public bool? SearchTextAlsoInCaption { get; set; }

		[DataMember]
		public string ProjectNumber { get; set; }

		[DataMember]
		public DateTime? DueDate { get; set; }

		[DataMember]
		public DateTime? RecurrenceDate { get; set; }

		[DataMember]
		public DateTime? DateFrom { get; set; }

		[DataMember]
		public DateTime? DateTo { get; set; }

		[DataMember]
		public IList<int> Editors { get; set; }

		[DataMember]
		public IList<int> Accounts { get; set; }

		[DataMember]
		public List<int> CustomerI3Ds { get; set; }

		[DataMember]
		public int? Rating { get; set; }

		[DataMember]
		public bool? HasDocuments { get; set; }

		[DataMember]
		public IList<int> CreatedBy { get; set; }

		[DataMember]
		public DateTime? CreatedDate { get; set; }

		[DataMember]
		public bool? OnlyOwn { get; set; }

		[DataMember]
		public bool? ShowClosed { get; set; }

		[DataMember]
		public bool? ShowSystemMessages { get; set; }

		[DataMember]
		public int? CampaignI3D { get; set; }

		[DataMember]
		public int? ProcessActivityI3D { get; set; }
	}
}
