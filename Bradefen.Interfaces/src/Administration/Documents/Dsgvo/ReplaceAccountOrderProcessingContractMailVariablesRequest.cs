using System.Runtime.Serialization;

namespace Bradefen.Interfaces.Administration.Documents.Dsgvo
{
    /// <summary>
    /// Replaces mail body placeholders for Order Processing Contract.
    /// </summary>
    [DataContract]
    public class ReplaceAccountOrderProcessingContractMailVariablesRequest
    {
        /// <summary>
        /// Body Text with placeholder.
        /// </summary>
        [DataMember]
        public string BodyAsRtf { get; set; }

        /// <summary>
        /// Order Processing Contract I3D.
        /// </summary>
        [DataMember]
        public int OrderProcessingContractI3D { get; set; }
    }
}
