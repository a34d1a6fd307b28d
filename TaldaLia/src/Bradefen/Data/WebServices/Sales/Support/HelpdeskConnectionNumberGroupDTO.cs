/*
 * Serialized group of helpdesks that share one connection number, with a caption, two counts and
 * the list of helpdesk I3D keys.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Sales.Support
{
	[DataContract]
	public class HelpdeskConnectionNumberGroupDTO
	{
		[DataMember]
		public int ConnectionNumber
		{
			get;
			set;
		}

		[DataMember]
		public string Caption
		{
			get;
			set;
		}

		/// <summary>
		/// The counts are separate members, and nothing here ties them to the length of
		/// HelpdeskI3Ds.
		/// </summary>
		[DataMember]
		public int HelpdeskCount
		{
			get;
			set;
		}

		[DataMember]
		public int ActiveHelpdeskCount
		{
			get;
			set;
		}

		[DataMember]
		public List<int> HelpdeskI3Ds
		{
			get;
			set;
		}
	}
}
