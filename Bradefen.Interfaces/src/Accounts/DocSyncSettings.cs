/*
 * A data contract with a single member, a list of BradefenObjectKindNumeric values, sent as a
 * whole.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.Accounts
{
	[DataContract]
	public class DocSyncSettings
    {
        [DataMember]
        public List<BradefenObjectKindNumeric> ActiveBradefenObjectKinds { get; set; }
    }
}
