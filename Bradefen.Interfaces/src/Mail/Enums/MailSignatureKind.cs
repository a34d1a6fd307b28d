/*
 * Signature sources with fixed values; None is 0, so an unset kind means no signature.
 */
namespace Bradefen.Interfaces.Mail.Enums
{
    public enum MailSignatureKind
    {
        None = 0,
        Outlook = 1,
        Bradefen = 2
    }
}
