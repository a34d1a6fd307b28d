using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities.Updates;
namespace TaldaLia.Bradefen.WebServices.RestRequests
{
    /// <summary>
    /// Sends the whole update file as one byte array. Base64 encoding on the wire makes it about a
    /// third larger, so 3 MB becomes about 4 MB.
    /// </summary>
    [DataContract]
    public class SaveProductUpdateRequest
    {
        /// <summary>
        /// Gets/Sets the UpdatableProduct 
        /// </summary>
        [DataMember]
        public UpdatableProduct Product {get; set;}
        /// <summary>
        /// Gets/Sets the Version 
        /// </summary>
        [DataMember]
        public string Version {get; set;}
        /// <summary>
        /// Gets/Sets the File 
        /// </summary>
        [DataMember]
        public byte[] File {get; set;}
    }
}
