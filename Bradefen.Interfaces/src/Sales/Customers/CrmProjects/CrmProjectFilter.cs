/*
 * Data contract bundling search criteria for CRM projects: project numbers as text, identifier
 * arrays, optional kind, probability and state identifiers, an active flag and a date range. Every
 * member is nullable or a reference type, so an unset criterion arrives as null.
 */
using System.Runtime.Serialization;
using System;

namespace Bradefen.Interfaces.Sales.Customers.CrmProjects
{
	[DataContract]
	public class CrmProjectFilter
	{
		[DataMember]
		public string ProjectNumber
		{
			get;
			set;
		}

		[DataMember]
		public int[] I3Ds
		{
			get;
			set;
		}

		[DataMember]
		public int[] Numbers
		{
			get;
			set;
		}

		[DataMember]
		public int[] ResponsiblePersonI3Ds
		{
			get;
			set;
		}

		[DataMember]
		public string ExternalProjectNumber
		{
			get;
			set;
		}

		[DataMember]
		public int[] CustomerI3Ds
		{
			get;
			set;
		}

		[DataMember]
		public int? ProjectKindI3D
		{
			get;
			set;
		}

		[DataMember]
		public int? ProjectProbabilityI3D
		{
			get;
			set;
		}

		[DataMember]
		public int? ProjectStateI3D
		{
			get;
			set;
		}

		[DataMember]
		public bool? IsActive
		{
			get;
			set;
		}

		[DataMember]
		public DateTime? DateRangeFrom
		{
			get;
			set;
		}

		[DataMember]
		public DateTime? DateRangeTo
		{
			get;
			set;
		}
	}
}
