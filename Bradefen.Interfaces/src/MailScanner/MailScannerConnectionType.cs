/*
 * Mailbox connection types: IMAP 0, Microsoft 365 1, own Azure setup 2.
 */
namespace Bradefen.Interfaces.MailScanner
{
    public enum MailScannerConnectionType
    {
        IMAP=0,
        Microsoft365=1,
        OwnAzureConfiguration = 2
    }
}
