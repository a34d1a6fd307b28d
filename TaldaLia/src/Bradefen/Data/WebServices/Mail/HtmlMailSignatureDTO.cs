using Bradefen.Interfaces.Administration.Settings;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Mail
{
  /// <summary>
  ///   HTML mail signature DTO
  /// </summary>
  [DataContract]
  public class HtmlMailSignatureDTO
  {
    /// <summary>
    ///   Gets or sets which versions of the template to use
    /// </summary>
    [DataMember]
    public AppSettingsDataConst SignatureType { get; set; }
  }
}
