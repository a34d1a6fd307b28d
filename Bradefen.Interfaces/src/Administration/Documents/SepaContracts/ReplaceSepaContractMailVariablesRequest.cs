using System.Runtime.Serialization;

namespace Bradefen.Interfaces.Administration.Documents.SepaContracts
{
    /// <summary>
    /// Replaces mail body placeholders for sepa contract.
    /// </summary>
    [DataContract]
    public class ReplaceSepaContractMailVariablesRequest
    {
        /// <summary>
        /// The placeholders in this RTF body are filled for the contract identified by
        /// SepaContractI3D.
        /// </summary>
        [DataMember]
        public string BodyAsRtf { get; set; }

        /// <summary>
        /// The contract identifier is a non-nullable int, so it always serializes, with 0 if never
        /// set.
        /// </summary>
        [DataMember]
        public int SepaContractI3D { get; set; }
    }
}
