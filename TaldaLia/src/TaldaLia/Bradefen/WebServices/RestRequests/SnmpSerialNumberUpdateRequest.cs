using System.Runtime.Serialization;
namespace TaldaLia.Bradefen.WebServices.RestRequests
{
    /// <summary>
    /// SerialNumber is a string, so leading zeros and letters are kept. An unset one arrives as
    /// null.
    /// </summary>
    [DataContract]
    public class SnmpSerialNumberUpdateRequest
    {
        /// <summary>
        /// Gets/Sets the i3d of the snmp that should get updated
        /// </summary>
        [DataMember]
        public int SnmpI3D { get; set; }
        /// <summary>
        /// Gets/Sets the serial number that should be saved for the above snmp i3d
        /// </summary>
        [DataMember]
        public string SerialNumber { get; set; }
    }
}
