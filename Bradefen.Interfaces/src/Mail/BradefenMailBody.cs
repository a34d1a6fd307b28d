/*
 * Describes a mail body as text, a body type and a list of inline images. The parameterless
 * constructor sets the defaults: empty text, the Plain type and an empty image list. The other
 * constructors chain to it, so InlineImages is set on every construction path.
 */
using Bradefen.Interfaces.Mail.Enums;
using System.Collections.Generic;

namespace Bradefen.Interfaces.Mail
{
    public class BradefenMailBody
    {
        public string Text { get; set; }

        public BradefenMailBodyType Type { get; set; }

        public IList<BradefenInlineImageAttachment> InlineImages { get; set; }

        public BradefenMailBody()
        {
            InlineImages = new List<BradefenInlineImageAttachment>();
            Type = BradefenMailBodyType.Plain;
            Text = string.Empty;
        }

        public BradefenMailBody(string text)
            : this()
        {
            Text = text;
        }

        public BradefenMailBody(string text, BradefenMailBodyType type)
            : this(text)
        {
            Type = type;
        }

        /// <summary>
        /// Lets a plain string stand where a body is expected, giving a Plain body with that text;
        /// a null string gives a body whose Text is null.
        /// </summary>
        public static implicit operator BradefenMailBody(string value)
        {
            return new BradefenMailBody(value);
        }
    }
}
