using System;
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.SelfCare
{
    /// <summary>
    /// Serialized request for a web form page; Guid is not nullable, so an omitted id reaches the
    /// receiver as Guid.Empty.
    /// </summary>
    [DataContract]
    public class WebFormRequest
    {
        /// <summary>
        /// This is the guid of the webrequest page. If no id is submitted, null will be send
        /// </summary>
        [DataMember]
        public Guid Guid { get; set; }

        /// <summary>
        /// This is the contactid, used for decryption, it is not always set
        /// </summary>
        [DataMember]
        public string EncryptedAddressContactI3D { get; set; }
    }
}
