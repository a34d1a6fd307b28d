using System.Runtime.Serialization;
namespace TaldaLia.Bradefen.WebServices.RestRequests
{
    /// <summary>
    /// Sends the whole picture as one byte array inside the message, so its size counts against the
    /// binding's message size limit. MixMode is false unless set.
    /// </summary>
    [DataContract]
    public class SaveAddressContactPictureRequest
    {
        /// <summary>
        /// Gets/Sets the i3d of a specific address contact
        /// </summary>
        [DataMember]
        public int AddressContactI3D { get; set; }
        /// <summary>
        /// Gets/Sets the picture of a specific address contact
        /// </summary>
        [DataMember]
        public byte[] Picture { get; set; }
        /// <summary>
        ///  Gets/Sets if use of mix mode save account address contact: <br />
        ///  If true, account address contact will be saved if mix mode save exists, otherwise usual save will be performed <br />
        ///  If mix mode save exists it will be overriden in NH with original mix mode account address contact stored.
        /// </summary>
        [DataMember]
        public bool MixMode { get; set; }
    }
}
