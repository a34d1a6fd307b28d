/*
 * Sets the dunning stop flag, an info text and an optional stop period for one object, identified
 * by its ID and numeric object kind together.
 */
using System;
using System.Runtime.Serialization;
using Bradefen.Interfaces;

namespace TaldaLia.Bradefen.WebServices.RestRequests
{
	[DataContract]
	public class UpdateDunningStopAndInfoRequest
	{
		[DataMember]
		public int ObjectI3D { get; set; }

		[DataMember]
		public BradefenObjectKindNumeric ObjectKind { get; set; }

		[DataMember]
		public bool DunningStop { get; set; }

		[DataMember]
		public string DunningInfo { get; set; }

		[DataMember]
		public DateTime? DunningStopBegin { get; set; }

		[DataMember]
		public DateTime? DunningStopEnd { get; set; }
	}
}
