/*
 * Serialized saved filter for a helpdesk overview. It holds a kind and title, an employee filter
 * over department and employee keys, and an escalation filter over three levels.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Bradefen.Data.Entities.Sales.Support;
using TaldaLia.Bradefen.WebServices.Entities;

namespace Bradefen.Data.WebServices.Sales.Support
{
	[DataContract]
	public class HelpdeskOverviewFilterDTO : BaseDTO
	{
		[DataMember]
		public HelpdeskOverviewFilterKind OverviewFilterKind
		{
			get;
			set;
		}

		[DataMember]
		public string Title
		{
			get;
			set;
		}

		[DataMember]
		public bool IsTitleVisible
		{
			get;
			set;
		}

		[DataMember]
		public bool IsEmployeeFilterActive
		{
			get;
			set;
		}

		[DataMember]
		public IList<int> DepartmentI3Ds
		{
			get;
			set;
		}

		[DataMember]
		public IList<int> EmployeeI3Ds
		{
			get;
			set;
		}

		/// <summary>
		/// IsEscalationFilterActive and the three level flags are sent independently. The level
		/// flags are plain bools that default to false.
		/// </summary>
		[DataMember]
		public bool IsEscalationFilterActive
		{
			get;
			set;
		}

		[DataMember]
		public bool EscalationLevel1
		{
			get;
			set;
		}

		[DataMember]
		public bool EscalationLevel2
		{
			get;
			set;
		}

		[DataMember]
		public bool EscalationLevel3
		{
			get;
			set;
		}
	}
}
