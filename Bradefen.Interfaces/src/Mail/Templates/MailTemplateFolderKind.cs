/*
 * Template folder kinds; Unknown is 0, the default for an unset kind.
 */
namespace Bradefen.Interfaces.Mail.Templates
{
    public enum MailTemplateFolderKind
    {
        Unknown = 0,

        RootFolder = 1,

        WorkflowEngineFolder = 2,
    }
}
