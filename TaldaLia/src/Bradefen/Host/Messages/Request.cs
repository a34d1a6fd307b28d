using Bradefen.Interfaces.BL;
using System;
using System.Runtime.Serialization;

namespace Bradefen.Host.Messages
{
    /// <summary>
    /// Base data object, containing a session / authentication ticket
    /// </summary>
    [DataContract]
    public class Request
    {
        /// <summary>
        /// The ticket
        /// </summary>
        [DataMember]
        public String Ticket { get; set; }

        /// <summary>
        /// The trim options for the response
        /// </summary>
        [DataMember]
        public TrimResponse? TrimResponse { get; set; }
    }

    /// <summary>
    /// Base data object, containing a session / authentication ticket
    /// </summary>
    /// <typeparam name="T">The type of the data object</typeparam>
    [DataContract]
    public class Request<T> : Request
    {
        /// <summary>
        /// The dataobject
        /// </summary>
        [DataMember]
        public T Data { get; set; }
    }
}
