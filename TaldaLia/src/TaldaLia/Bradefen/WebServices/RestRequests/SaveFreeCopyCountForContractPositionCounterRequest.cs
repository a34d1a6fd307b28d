using System.Runtime.Serialization;
namespace TaldaLia.Bradefen.WebServices.RestRequests
{
    /// <summary>
    /// Both values are plain ints. An unset FreeCopyCount is sent as 0, which cannot be told apart
    /// from an explicit zero.
    /// </summary>
    [DataContract]
    public class SaveFreeCopyCountForContractPositionCounterRequest
    {
        /// <summary>
        /// Gets/Sets the contract position counter to load default counter definition from
        /// </summary>
        [DataMember]
        public int ContractPositionCounterI3D { get; set; }
        /// <summary>
        /// Gets/Sets the free conies count for the corresponding contractPosition
        /// </summary>
        [DataMember]
        public int FreeCopyCount { get; set; }
    }
}
