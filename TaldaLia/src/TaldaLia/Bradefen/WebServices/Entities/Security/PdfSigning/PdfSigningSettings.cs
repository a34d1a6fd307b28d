using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Security.PdfSigning;

/// <summary>
///     Used to load the PDF signing settings from BradefenCore
/// </summary>
[DataContract]
public class PdfSigningSettings
{
    /// <summary>
    ///     Whether a certificate for signing is available
    /// </summary>
    [DataMember]
    public bool HasCertificate { get; set; }

    /// <summary>
    ///     The TSA server URL
    /// </summary>
    [DataMember]
    public string TsaServerUrl { get; set; }

    /// <summary>
    ///     The TSA server username
    /// </summary>
    [DataMember]
    public string TsaServerUsername { get; set; }

    /// <summary>
    ///     The TSA server password. This time in plain text.
    /// </summary>
    [DataMember]
    public string TsaServerPassword { get; set; }

    /// <summary>
    ///     The signing reason
    /// </summary>
    [DataMember]
    public string Reason { get; set; }

    /// <summary>
    ///     The signing location
    /// </summary>
    [DataMember]
    public string Location { get; set; }
}
