/*
 * Returns the result of a token authentication: a remote id, an auth token and a status value.
 */
using Bradefen.Interfaces.SupRemo;

namespace TaldaLia.Bradefen.WebServices.Entities.SupRemo
{
    [System.Runtime.Serialization.DataContractAttribute()]
    public class SupRemoTokenAuthResponse
    {
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string RemoteId
        {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AuthToken
        {
            get;
            set;
        }

        /// <summary>
        /// The property has the same name as its type, SupRemoStatus from
        /// Bradefen.Interfaces.SupRemo, which C# allows; the using directive above brings that type
        /// in.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SupRemoStatus SupRemoStatus
        {
            get;
            set;
        }
    }
}
