/*
 * A repository that returns the workflow template folder, creating it first when it does not
 * exist.
 */
using Bradefen.Interfaces.BL;
using Bradefen.Interfaces.Mail.Templates;

namespace Bradefen.Interfaces.Repositories.Mails.Templates
{
    public interface IMailTemplateFolderRepository : IBaseRepository
    {
        Result<IMailTemplateFolder> GetWorkflowFolderCreateIfNotExists();

    }
}
