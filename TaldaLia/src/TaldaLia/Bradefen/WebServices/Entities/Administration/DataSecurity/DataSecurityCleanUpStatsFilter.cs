/*
 * Holds the criteria for a data-protection clean-up statistics query in three groups: customer
 * actions, receipts and CRM activities. Each group begins with an on/off flag, followed by its own
 * dates and object kind lists. A contact record type that names its source object sits beside the
 * filter. Copy returns a shallow duplicate of the filter.
 */
using Bradefen.Interfaces;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Administration.DataSecurity
{
	[DataContract]
	public class DataSecurityCleanUpStatsFilter
	{
		#region Fields

		[DataMember]
		public bool FilterForCustomerActionsOlderThan { get; set; }

		/// <summary>
		/// Non-nullable, so an unset date arrives as DateTime.MinValue.
		/// </summary>
		[DataMember]
		public DateTime CustomerActionsOlderThanDate { get; set; }

		[DataMember]
		public IList<int> CustomerActionsCustomerKinds { get; set; }

		[DataMember]
		public IList<BradefenObjectKindNumeric> CustomerActionsOlderThanObjectKinds { get; set; }

		[DataMember]
		public DateTime CustomerActionsOlderThanInvoiceDate { get; set; }

		[DataMember]
		public bool FilterForDeletedCustomers { get; set; }

		[DataMember]
		public bool FilterForReceiptsOlderThan { get; set; }

		[DataMember]
		public DateTime ReceiptsOlderThanDate { get; set; }

		[DataMember]
		public IList<BradefenObjectKindNumeric> ReceiptsOlderThanObjectKinds { get; set; }

		/// <summary>
		/// Three states: null is kept apart from false.
		/// </summary>
		[DataMember]
		public bool? ReceiptsOlderThanIsClosed { get; set; }

		[DataMember]
		public bool FilterForCrmActivitiesOlderThan { get; set; }

		[DataMember]
		public DateTime CrmActivitiesOlderThanDate { get; set; }

		#endregion

		#region Methods

		/// <summary>
		/// MemberwiseClone copies references, so the lists in the copy are the same objects as in
		/// the original; changing one changes both.
		/// </summary>
		public DataSecurityCleanUpStatsFilter Copy()
		{
			return (DataSecurityCleanUpStatsFilter)MemberwiseClone();
		}
		#endregion
	}

	/// <summary>
	/// Contact row for data-protection lookups, naming its source object by I3D and object kind.
	/// </summary>
	[DataContract]
	public class DataSecurityContactInfoDTO
	{
		#region Fields

		[DataMember]
		public int CompanyNumber { get; set; }

		[DataMember]
		public string Company { get; set; }

		[DataMember]
		public string Street { get; set; }

		[DataMember]
		public string Zip { get; set; }

		[DataMember]
		public string City { get; set; }

		[DataMember]
		public string FirstName { get; set; }

		[DataMember]
		public string LastName { get; set; }

		[DataMember]
		public bool IsLocked { get; set; }

		[DataMember]
		public bool IsActive { get; set; }

		[DataMember]
		public int ObjectI3D { get; set; }

		[DataMember]
		public BradefenObjectKindNumeric ObjectKind { get; set; }

		#endregion
	}
}
