using Bradefen.DAO;
using Bradefen.Data.Entities.Administration.Logins;
using Bradefen.Data.Entities.Mail.Templates;
using Bradefen.Data.WebServices.Mail.Templates;
using Bradefen.Interfaces;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.WebServices.Mail.Templates;

/// <summary>
/// Mail templates for remote clients. A personal template belongs to the user who created it and
/// only he sees it.
/// </summary>
public class MailTemplateWebServiceBL : BaseBL
{
    public MailTemplateWebServiceBL(DAOSession session) : base(session)
    {
    }

    /// <summary>
    /// Every template but the personal ones of other users.
    /// </summary>
    public async Task<Result<List<MailTemplateDTO>>> GetAllMailTemplates(LoggedInUser loggedInUser)
    {
        if (loggedInUser == null)
            return Result<List<MailTemplateDTO>>.AsError("The ticket is invalid.");

        var templates = await GetVisibleTemplates(loggedInUser);
        return Result<List<MailTemplateDTO>>.AsSuccess(templates.Select(ObjectMapper.Map<MailTemplate, MailTemplateDTO>).ToList());
    }

    /// <summary>
    /// One template by its id; an error result when there is none.
    /// </summary>
    public async Task<Result<MailTemplateDTO>> GetMailTemplateByI3D(int mailTemplateI3D)
    {
        var template = await Session.GetGenericDAO<MailTemplate>().GetById(mailTemplateI3D);
        return template == null
            ? Result<MailTemplateDTO>.AsError($"Mail template {mailTemplateI3D} not found.")
            : Result<MailTemplateDTO>.AsSuccess(ObjectMapper.Map<MailTemplate, MailTemplateDTO>(template));
    }

    /// <summary>
    /// Saves the templates (new ones when the id is 0), noting who created or changed them, and
    /// returns them as stored.
    /// </summary>
    public async Task<Result<List<MailTemplateDTO>>> SaveAllMailTemplates(List<MailTemplateDTO> mailTemplates, LoggedInUser loggedInUser)
    {
        if (loggedInUser?.UserI3D == null)
            return Result<List<MailTemplateDTO>>.AsError("Only a user can save mail templates.");

        var dao = Session.GetGenericDAO<MailTemplate>();
        var userI3D = loggedInUser.UserI3D.Value;
        var saved = new List<MailTemplateDTO>();
        foreach (var dto in mailTemplates ?? new List<MailTemplateDTO>())
        {
            var template = dto.I3D > 0 ? await dao.GetById(dto.I3D) : null;
            if (template == null)
            {
                template = ObjectMapper.Map<MailTemplateDTO, MailTemplate>(dto);
                template.I3D = 0;
                template.CreatedByI3D = userI3D;
                template.CreatedDate = DateTime.Now;
            }
            else
            {
                var createdByI3D = template.CreatedByI3D;
                var createdDate = template.CreatedDate;
                ObjectMapper.Map(dto, template);
                template.CreatedByI3D = createdByI3D;
                template.CreatedDate = createdDate;
                template.ChangedByI3D = userI3D;
                template.ChangedDate = DateTime.Now;
            }
            template = await dao.SaveOrUpdate(template);
            saved.Add(ObjectMapper.Map<MailTemplate, MailTemplateDTO>(template));
        }
        return Result<List<MailTemplateDTO>>.AsSuccess(saved);
    }

    /// <summary>
    /// The active template for the object kind (and sub kind) that fits best: one for the object
    /// itself before one for the account before one for the branch before a general one; the
    /// user's personal template before a shared one of the same fit. An error when none fits.
    /// Customer and supplier don't narrow the choice: a template names neither.
    /// </summary>
    public async Task<Result<MailTemplateDTO>> GetMailTemplate(LoggedInUser loggedInUser, BradefenObjectKindNumeric objectKind, int? subObjectKind, int? objectId,
        int? branchI3D, int? accountI3D, int? customerI3D, int? supplierI3D)
    {
        if (loggedInUser == null)
            return Result<MailTemplateDTO>.AsError("The ticket is invalid.");

        var kind = (int)objectKind;
        var candidates = (await GetVisibleTemplates(loggedInUser))
            .Where(t => t.IsActive && t.ObjectKind == kind && (t.SubObjectKind == null || t.SubObjectKind == subObjectKind))
            .Where(t => t.ObjectI3D == null || t.ObjectI3D == objectId)
            .Where(t => t.AccountI3D == null || t.AccountI3D == accountI3D)
            .Where(t => t.BranchI3D == null || t.BranchI3D == branchI3D);

        var best = candidates
            .OrderByDescending(t => t.ObjectI3D != null)
            .ThenByDescending(t => t.AccountI3D != null)
            .ThenByDescending(t => t.BranchI3D != null)
            .ThenByDescending(t => t.SubObjectKind != null)
            .ThenByDescending(t => t.IsPersonalMailTemplate)
            .FirstOrDefault();
        return best == null
            ? Result<MailTemplateDTO>.AsError("No mail template fits.")
            : Result<MailTemplateDTO>.AsSuccess(ObjectMapper.Map<MailTemplate, MailTemplateDTO>(best));
    }

    private async Task<IList<MailTemplate>> GetVisibleTemplates(LoggedInUser loggedInUser)
    {
        var userI3D = loggedInUser.UserI3D ?? 0;
        return await Session.GetGenericDAO<MailTemplate>().GetEntityList(t => !t.IsPersonalMailTemplate || t.CreatedByI3D == userI3D);
    }
}
