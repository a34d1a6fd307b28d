/*
 * A repository for mail templates that lists them by an active-only flag and a nullable folder id,
 * fetches or deletes one by id, and saves one for a user. Each of these except the list query
 * wraps its outcome in a Result, and saving yields an int.
 */
using System.Collections.Generic;
using Bradefen.Interfaces.BL;
using Bradefen.Interfaces.Mail.Templates;

namespace Bradefen.Interfaces.Repositories.Mails.Templates
{
    public interface IMailTemplateRepository : IBaseRepository
    {
        IList<IMailTemplate> GetMailTemplates(bool onlyActive, int? mailTemplateFolderI3D);

        Result DeleteMailTemplate(int mailTemplateI3D);

        Result<int> SaveMailTemplate(int currentUserI3D, IMailTemplate mailTemplate);

        Result<IMailTemplate> GetMailTemplateByI3D(int mailTemplateI3D);
    }
}
