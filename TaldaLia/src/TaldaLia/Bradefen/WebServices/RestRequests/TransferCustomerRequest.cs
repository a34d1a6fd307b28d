using System.Runtime.Serialization;
namespace TaldaLia.Bradefen.WebServices.RestRequests
{
    /// <summary>
    /// Both employee i3ds are plain ints, so an unset one is sent as 0.
    /// </summary>
    [DataContract]
    public class TransferCustomerRequest
    {
        /// <summary>
        /// Gets/Sets the old employee i3d
        /// </summary>
        [DataMember]
        public int OldEmployeeI3D { get; set; }

        /// <summary>
        /// Gets/Sets the new employee i3d
        /// </summary>
        [DataMember]
        public int NewEmployeeI3D { get; set; }
    }
}
