/*
 * Carries a chunk of bytes to append to the product update file identified by the string Id.
 */
namespace TaldaLia.Bradefen.WebServices.RestRequests
{
    #region using

    using System.Runtime.Serialization;

    #endregion

    [DataContract]
    public class AppendToProductUpdateFileRequest
    {
        [DataMember]
        public string Id { get; set; }

        [DataMember]
        public byte[] Data { get; set; }
    }
}
