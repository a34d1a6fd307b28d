/*
 * Pairs a content id with raw image bytes; BradefenMailBody keeps a list of these as its inline
 * images.
 */
namespace Bradefen.Interfaces.Mail
{
    public class BradefenInlineImageAttachment
    {
        public string ContentId { get; set; }
        public byte[] ImageData { get; set; }
    }
}
