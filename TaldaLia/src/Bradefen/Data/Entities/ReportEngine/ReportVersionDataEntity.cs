/*
 * Holds one numbered version of a report: the raw ReportData bytes, a separate Base64String field,
 * description and update texts, release and active flags, creator key, creation date and a list of
 * group GUID strings. Every member is a DataMember, so the byte array travels in full with each
 * serialized copy.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Data.Entities.ReportEngine
{
	[DataContract]
	public class ReportVersionDataEntity
	{
		[DataMember]
		public int I3D { get; set; }

		[DataMember]
		public int ReportI3D { get; set; }

		[DataMember]
		public int VersionNumber { get; set; }

		[DataMember]
		public string ReportName { get; set; }

		[DataMember]
		public byte[] ReportData { get; set; }

		[DataMember]
		public string Description { get; set; }

		[DataMember]
		public string UpdateNews { get; set; }

		[DataMember]
		public bool IsReleased { get; set; }

		[DataMember]
		public bool IsActive { get; set; }

		[DataMember]
		public int CreatedByAccountID { get; set; }

		[DataMember]
		public DateTime CreatedDate { get; set; }

		[DataMember]
		public string Base64String { get; set; }

		[DataMember]
		public IList<string> GroupGUIDList { get; set; }
	}

}
