using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities.Security.PdfSigning;
namespace TaldaLia.Bradefen.WebServices.RestRequests
{
    /// <summary>
    /// Certificate and Password travel with the settings in one message. The type stores both
    /// exactly as assigned, with no encoding of its own. ResetCertificate defaults to false.
    /// </summary>
    [DataContract]
    public class SavePdfSigningSettingsRequest
    {
        /// <summary>
        /// Gets/Sets pdf signing settings
        /// </summary>
        [DataMember]
        public PdfSigningSettings Settings { get; set; }
        /// <summary>
        /// Gets/Sets the value, which decides whether the pdf signing certificate should be reset 
        /// </summary>
        [DataMember]
        public bool ResetCertificate { get; set; }
        /// <summary>
        /// Gets/Sets the new certificate value, which will replace the existing certificate
        /// </summary>
        [DataMember]
        public byte[] Certificate { get; set; }
        /// <summary>
        /// Gets/Sets the new certificate password
        /// </summary>
        [DataMember]
        public string Password { get; set; }
    }
}
