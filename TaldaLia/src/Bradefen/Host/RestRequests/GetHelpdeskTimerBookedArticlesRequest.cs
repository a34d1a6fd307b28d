/*
 * Data contract with two int arrays: helpdesk I3Ds and helpdesk timer I3Ds.
 */
using System.Runtime.Serialization;

namespace Bradefen.Host.RestRequests
{
    [DataContract]
    public class GetHelpdeskTimerBookedArticlesRequest
    {
        [DataMember]
        public int[] HelpdeskI3Ds { get; set; }

        [DataMember]
        public int[] HelpdeskTimerI3Ds { get; set; }
    }
}
