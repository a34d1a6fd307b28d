using System.Runtime.Serialization;
namespace TaldaLia.Bradefen.WebServices.RestRequests
{
    /// <summary>
    /// Carries one document per request as a byte array with its name. The full content is base64
    /// encoded inside the message.
    /// </summary>
    [DataContract]
    public class SetHandlingInstructionsDocumentsRequest
    {
        /// <summary>
        /// Gets/Sets the primary key of a specific handling instructions head
        /// </summary>
        [DataMember]
        public int HandlingInstructionI3D { get; set; }
        /// <summary>
        /// Gets/Sets a document for a specific handling instruction
        /// </summary>
        [DataMember]
        public byte[] Document { get; set; }
        /// <summary>
        /// Gets/Sets the documnet name of a specific documtn
        /// </summary>
        [DataMember]
        public string DocumentName { get; set; }
    }
}
