using System;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.DocuBoard.AntiVirus
{
    /// <summary>
    /// Active GData device
    /// </summary>
    [DataContract]
    public class GDataActiveDeviceDTO : BaseDTO
    {
        /// <summary>
        /// Gets or sets the customer's ID
        /// </summary>
        [DataMember]
        public int CustomerI3D
        {
            // A message that omits this member deserializes with CustomerI3D left at 0, because
            // the member is not marked as required.
            get;
            // The type is a non-nullable int, so an unset customer cannot be told apart from an
            // explicit 0 on either side of the service.
            set;
        }

        /// <summary>
        /// Gets or sets the business account's ID that contains the device
        /// </summary>
        [DataMember]
        public int BusinessAccountI3D { get; set; }

        /// <summary>
        /// Gets or sets the device's ID
        /// </summary>
        [DataMember]
        public int DeviceI3D { get; set; }

        /// <summary>
        /// Gets or sets the timestamp
        /// </summary>
        [DataMember]
        public DateTime Timestamp { get; set; }

        /// <summary>
        /// Gets or sets whether the web content control is active
        /// </summary>
        [DataMember]
        public virtual bool WebContentControlActive { get; set; }
    }
}
