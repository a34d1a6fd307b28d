/*
 * Returns every stored mail template relationship kind, mapped to DTOs, without filtering or
 * paging.
 */
using Bradefen.DAO;
using Bradefen.Data.Entities.Mail.Templates;
using Bradefen.Data.WebServices.Mail.Templates;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.WebServices.Mail.Templates;

/// <summary>
/// The kinds of relationship mail templates are used for.
/// </summary>
public class MailTemplateRelationshipKindsWebServiceBL : BaseBL
{
    public MailTemplateRelationshipKindsWebServiceBL(DAOSession session) : base(session)
    {
    }

    public async Task<Result<List<MailTemplateRelationshipKindDTO>>> GetMailTemplateRelationshipKinds()
    {
        // GetList without a condition loads all rows. When no rows are stored, the result is an
        // empty success rather than an error.
        var kinds = await Session.GetGenericDAO<MailTemplateRelationshipKind>().GetList();
        return Result<List<MailTemplateRelationshipKindDTO>>.AsSuccess(ObjectMapper.Map<IList<MailTemplateRelationshipKind>, List<MailTemplateRelationshipKindDTO>>(kinds));
    }
}
