using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using Bradefen.Core.Extensions;
using Bradefen.Interfaces.Mail;
using Bradefen.Interfaces.Mail.Enums;

namespace Bradefen.Data.WebServices.Mail
{
  /// <summary>
  ///   Body of a mail as a DTO object
  /// </summary>
  /// <remarks>
  ///   Used for mail preview purposes in the section mail designer
  /// </remarks>
  [DataContract]
  public class MailBodyDTO
  {
    /// <summary>
    ///   Initializes a new instance of the <see cref="MailBodyDTO" /> class.
    /// </summary>
    public MailBodyDTO()
    {
      // required for serialization
    }

    /// <summary>
    ///   Initializes a new DTO object based on given mail body
    /// </summary>
    /// <param name="body"></param>
    public MailBodyDTO(BradefenMailBody body)
    {
      // A null body leaves Text and InlineImages null and Type at its default value.
      if (body == null)
        return;
      this.Text = body.Text;
      this.Type = body.Type;
      // EmptyIfNull turns a missing image list into an empty array rather than null. ToArray fixes
      // the projected images at construction time.
      this.InlineImages = (from f in ((IEnumerable<BradefenInlineImageAttachment>)body.InlineImages).EmptyIfNull()
                           select new HtmlImageDTO {ContentId = f.ContentId, ImageData = f.ImageData}).ToArray();
    }

    /// <summary>
    ///   Gets or sets the type of the mail text
    /// </summary>
    [DataMember]
    public BradefenMailBodyType Type { get; set; }

    /// <summary>
    ///   Text for a mail body
    /// </summary>
    [DataMember]
    public string Text { get; set; }

    /// <summary>
    ///   Inline images for a message
    /// </summary>
    [DataMember]
    public HtmlImageDTO[] InlineImages { get; set; }
  }
}
