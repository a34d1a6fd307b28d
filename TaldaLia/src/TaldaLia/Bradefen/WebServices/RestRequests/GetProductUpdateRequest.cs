/*
 * Requests the batch numbered BatchNumber of the product update identified by the string Id.
 */
namespace TaldaLia.Bradefen.WebServices.RestRequests
{
    #region using

    using System.Runtime.Serialization;

    #endregion

    [DataContract]
    public class GetProductUpdateRequest
    {
        [DataMember]
        public string Id { get; set; }

        [DataMember]
        public int BatchNumber { get; set; }
    }
}
