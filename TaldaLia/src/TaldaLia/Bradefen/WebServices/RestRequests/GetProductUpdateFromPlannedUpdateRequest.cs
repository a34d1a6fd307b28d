/*
 * Requests one batch, chosen by BatchNumber, of the update for an UpdatableProduct that belongs to
 * the planned update with the given string Id.
 */
namespace TaldaLia.Bradefen.WebServices.RestRequests
{
    #region using

    using System.Runtime.Serialization;
    using TaldaLia.Bradefen.WebServices.Entities.Updates;

    #endregion

    [DataContract]
    public class GetProductUpdateFromPlannedUpdateRequest
    {
        [DataMember]
        public string PlannedUpdateId { get; set; }

        [DataMember]
        public UpdatableProduct Product { get; set; }

        [DataMember]
        public int BatchNumber { get; set; }
    }
}
