using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Mail
{
  /// <summary>
  ///   DTO for HTML images used in mail previews.
  /// </summary>
  [DataContract]
  public class HtmlImageDTO
  {
    /// <summary>
    ///   Gets or sets the image data
    /// </summary>
    [DataMember]
    public byte[] ImageData { get; set; }

    /// <summary>
    ///   Gets or sets the unique content ID of the image
    /// </summary>
    [DataMember]
    public string ContentId { get; set; }
  }
}
