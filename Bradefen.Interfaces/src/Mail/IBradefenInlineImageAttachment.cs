/*
 * An inline image for a mail body: raw image bytes paired with a content identifier.
 */
namespace Bradefen.Interfaces.Mail
{
    public interface IBradefenInlineImageAttachment
    {
        string ContentId { get; set; }
        byte[] ImageData { get; set; }
    }
}
