/*
 * Data contract filtering types by identifier list and search text, plus an active-only flag that
 * defaults to false.
 */
using System.Runtime.Serialization;
using System.Collections.Generic;

namespace Bradefen.Interfaces.Sales.Helpdesks
{
	[DataContract]
	public class HelpdeskTypeFilter
	{
		[DataMember]
		public IList<int> I3Ds
		{
			get;
			set;
		}

		[DataMember]
		public string SearchText
		{
			get;
			set;
		}

		[DataMember]
		public bool OnlyActive
		{
			get;
			set;
		}
	}
}
