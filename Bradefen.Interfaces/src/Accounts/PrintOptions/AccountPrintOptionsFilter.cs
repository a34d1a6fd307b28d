/*
 * A data contract that pairs parent ids with a parent object kind and an object kind. Both kinds
 * are non-nullable and hold the enum's zero value if unassigned.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.Accounts.PrintOptions
{
	[DataContract]
	public class AccountPrintOptionsFilter
	{
		[DataMember]
		public IList<int> ParenrI3Ds { get; set; }
		[DataMember]
		public BradefenObjectKindNumeric ParentObjectKind { get; set; }

		[DataMember]
		public BradefenObjectKindNumeric ObjectKind { get; set; }
	}
}
