/*
 * How many mails a template folder allows: none (0), one static (1) or unlimited (2).
 */
namespace Bradefen.Interfaces.Mail.Templates
{
    public enum MailTemplateFolderOptions
    {
        NoMailsAllowed = 0,

        OnlyOneStaticMailAllowed = 1,

        UnlimitedMailsAllowed = 2
    }
}
