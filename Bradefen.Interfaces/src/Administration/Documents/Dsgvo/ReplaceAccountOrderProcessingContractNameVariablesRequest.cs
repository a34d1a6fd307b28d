using System.Runtime.Serialization;

namespace Bradefen.Interfaces.Administration.Documents.Dsgvo
{
    /// <summary>
    /// Replaces placeholders for Order Processing Contract name.
    /// </summary>
    [DataContract]
    public class ReplaceAccountOrderProcessingContractNameVariablesRequest
    {
        /// <summary>
        /// Name with Placeholder.
        /// </summary>
        [DataMember]
        public string Name { get; set; }

        /// <summary>
        /// Affected Account Customer Number.
        /// </summary>
        [DataMember]
        public int CustomerNumber { get; set; }

        /// <summary>
        /// Contact selected for Contract.
        /// </summary>
        [DataMember]
        public int ContactI3D { get; set; }
    }
}
