using Bradefen.DAO;
using Bradefen.Data.Entities.Administration;
using Bradefen.Data.Entities.Administration.Logins;
using Bradefen.Data.Entities.CustomerArea;
using Bradefen.Data.Entities.Mail.Templates;
using Bradefen.Data.WebServices.Mail.Templates;
using Bradefen.Interfaces;
using Bradefen.Interfaces.BL;
using Bradefen.Interfaces.Mail;
using TaldaLia.Bradefen.WebServices.Entities.Mail.Templates;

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

        return BestFit(await GetVisibleTemplates(loggedInUser), objectKind, subObjectKind, objectId, branchI3D, accountI3D);
    }

    /// <summary>
    /// The template that fits best (as <see cref="GetMailTemplate"/>) with the attachments that fit (as
    /// <see cref="GetMailTemplateAttachments"/>), and the global attachments when asked for.
    /// </summary>
    public async Task<Result<MailTemplateDTO>> GetMailTemplateWithAttachments(LoggedInUser loggedInUser, BradefenObjectKindNumeric objectKind, int? subObjectKind,
        int? objectId, int? branchI3D, int? accountI3D, int? customerI3D, int? supplierI3D, int? employeeI3D, bool includeGlobalAttachments)
    {
        var template = await GetMailTemplate(loggedInUser, objectKind, subObjectKind, objectId, branchI3D, accountI3D, customerI3D, supplierI3D);
        if (template.Status != ResultStatus.Success)
            return template;

        var attachments = await GetMailTemplateAttachments(loggedInUser, objectKind, subObjectKind, objectId, branchI3D, accountI3D, customerI3D, supplierI3D, employeeI3D);
        template.Data.MailTemplateAttachments = attachments.Data;
        if (includeGlobalAttachments)
            template.Data.MailTemplateAttachments.AddRange((await GetGlobalMailTemplateAttachments()).Data);
        return template;
    }

    /// <summary>
    /// The active shared templates of the object kind that fit the sub kind, object and branch (a template that names
    /// none of them fits all), the best fitting first.
    /// </summary>
    public async Task<Result<List<MailTemplateDTO>>> GetMailTemplates(BradefenObjectKindNumeric objectKind, int? subObjectKind, int? objectId, int? branchI3D)
    {
        var templates = await Session.GetGenericDAO<MailTemplate>().GetEntityList(t => !t.IsPersonalMailTemplate);
        var fitting = Fitting(templates, objectKind, subObjectKind, objectId, branchI3D, null).ToList();
        return Result<List<MailTemplateDTO>>.AsSuccess(fitting.Select(ObjectMapper.Map<MailTemplate, MailTemplateDTO>).ToList());
    }

    /// <summary>
    /// The template that fits best, as <see cref="GetMailTemplate"/>, for the user whose employee is given (without an
    /// employee only the shared templates).
    /// </summary>
    public async Task<Result<MailTemplateDTO>> GetMailTemplateByValues(BradefenObjectKindNumeric objectKind, int? subObjectKind, int? objectI3D, int? branchI3D,
        int? accountI3D, int? employeeI3D)
    {
        var userI3Ds = employeeI3D == null
            ? new List<int>()
            : (await Session.GetGenericDAO<AppUser>().GetList(u => u.Employee.I3D == employeeI3D)).Select(u => u.I3D).ToList();
        var templates = await Session.GetGenericDAO<MailTemplate>().GetEntityList(t => !t.IsPersonalMailTemplate || userI3Ds.Contains(t.CreatedByI3D));
        return BestFit(templates, objectKind, subObjectKind, objectI3D, branchI3D, accountI3D);
    }

    /// <summary>
    /// The template's mail to the contact person: the contact's and the user's variables of the customer variables
    /// (VariablesCollection: @@Ansprech...@@, @@Bearbeiter...@@) replaced in subject and body, the contact as receiver.
    /// </summary>
    public async Task<Result<MailDTO>> ReplaceVariablesInMailTemplateText(int mailTemplateI3D, int contactPersonI3D, LoggedInUser loggedInUser)
    {
        var template = await Session.GetGenericDAO<MailTemplate>().GetById(mailTemplateI3D);
        if (template == null || (template.IsPersonalMailTemplate && template.CreatedByI3D != loggedInUser?.UserI3D))
            return Result<MailDTO>.AsError($"Mail template {mailTemplateI3D} not found.");
        var contact = await Session.GetGenericDAO<ContactPerson>().GetById(contactPersonI3D);
        if (contact == null)
            return Result<MailDTO>.AsError($"Contact person {contactPersonI3D} not found.");

        var employee = loggedInUser?.User?.Employee;
        // Chosen reading: a salutation's Title is the form of address (Anrede), its Salutation the letter salutation
        // (Briefanrede); a variable the entities hold no value for stays in the text.
        var variables = new Dictionary<string, object>
        {
            { "@@AnsprechI3D@@", contact.I3D }, { "@@AnsprechAnrede@@", contact.CustomerSalutation?.Title },
            { "@@AnsprechStandardBriefanrede@@", contact.CustomerSalutation?.Salutation }, { "@@AnsprechVorname@@", contact.FirstName },
            { "@@AnsprechNachname@@", contact.LastName }, { "@@AnsprechAbteilung@@", contact.DepartmentText }, { "@@AnsprechBeruf@@", contact.Job },
            { "@@AnsprechEMailGeschaeft@@", contact.Email1 }, { "@@AnsprechEMailPrivat@@", contact.Email2 }, { "@@AnsprechTel@@", contact.PhoneBusiness1 },
            { "@@AnsprechMobil@@", contact.PhoneMobile }, { "@@AnsprechFax@@", contact.FaxOnBusiness },
            { "@@AnsprechGeburtsdatum@@", contact.BirthDate?.ToShortDateString() }, { "@@BearbeiterVorname@@", employee?.FirstName },
            { "@@BearbeiterNachname@@", employee?.LastName }, { "@@BearbeiterTelefon@@", employee?.Phone1 }, { "@@BearbeiterEMail@@", employee?.Email },
        };
        string Replace(string text) => text == null ? null
            : variables.Aggregate(text, (current, variable) => current.Replace(variable.Key, variable.Value?.ToString() ?? string.Empty, StringComparison.OrdinalIgnoreCase));

        var mail = new MailDTO
        {
            Subject = Replace(template.Subject),
            Body = new Bradefen.Data.WebServices.Mail.MailBodyDTO(new BradefenMailBody(Replace(template.Body))),
            To = new List<ReceiverDTO> { new(contact.GetMailAddress()) { FirstName = contact.FirstName, LastName = contact.LastName } },
            CC = string.IsNullOrWhiteSpace(template.CC) ? new List<ReceiverDTO>() : new List<ReceiverDTO> { new(template.CC) },
            BCC = string.IsNullOrWhiteSpace(template.BCC) ? new List<ReceiverDTO>() : new List<ReceiverDTO> { new(template.BCC) },
            From = new ReceiverDTO(string.IsNullOrWhiteSpace(template.From) ? employee?.Email : template.From),
        };
        return Result<MailDTO>.AsSuccess(mail);
    }

    public async Task<Result<MailTemplateAttachmentDTO>> GetMailTemplateAttachment(int mailTemplateAttachmentI3D)
    {
        var attachment = await Session.GetGenericDAO<MailTemplateAttachment>().GetById(mailTemplateAttachmentI3D);
        return attachment == null
            ? Result<MailTemplateAttachmentDTO>.AsError($"Mail template attachment {mailTemplateAttachmentI3D} not found.")
            : Result<MailTemplateAttachmentDTO>.AsSuccess(ObjectMapper.Map<MailTemplateAttachment, MailTemplateAttachmentDTO>(attachment));
    }

    /// <summary>
    /// The attachments (not the global ones) of the object kind that fit the sub kind, object, branch and account (one
    /// that names none of them fits all); a personal one only for the user who stored it. Customer, supplier and
    /// employee don't narrow the choice: an attachment names none of them.
    /// </summary>
    public async Task<Result<List<MailTemplateAttachmentDTO>>> GetMailTemplateAttachments(LoggedInUser loggedInUser, BradefenObjectKindNumeric objectKind,
        int? subObjectKind, int? objectI3D, int? branchI3D, int? accountI3D, int? customerI3D, int? supplierI3D, int? employeeI3D)
    {
        if (loggedInUser == null)
            return Result<List<MailTemplateAttachmentDTO>>.AsError("The ticket is invalid.");

        var userI3D = loggedInUser.UserI3D ?? 0;
        var attachments = await Session.GetGenericDAO<MailTemplateAttachment>().GetList(a => !a.IsGlobal && a.ObjectKind == objectKind
            && (a.SubObjectKind == null || a.SubObjectKind == subObjectKind) && (a.ObjectI3D == null || a.ObjectI3D == objectI3D)
            && (a.BranchI3D == null || a.BranchI3D == branchI3D) && (a.AccountI3D == null || a.AccountI3D == accountI3D)
            && (!a.IsPersonal || a.CreatedByI3D == userI3D));
        return Result<List<MailTemplateAttachmentDTO>>.AsSuccess(
            ObjectMapper.Map<IList<MailTemplateAttachment>, List<MailTemplateAttachmentDTO>>(attachments));
    }

    public async Task<Result<List<MailTemplateAttachmentDTO>>> GetGlobalMailTemplateAttachments()
    {
        var attachments = await Session.GetGenericDAO<MailTemplateAttachment>().GetList(a => a.IsGlobal);
        return Result<List<MailTemplateAttachmentDTO>>.AsSuccess(
            ObjectMapper.Map<IList<MailTemplateAttachment>, List<MailTemplateAttachmentDTO>>(attachments));
    }

    /// <summary>
    /// Saves the attachments (new ones, with the user and time that stored them, when the id is not stored).
    /// </summary>
    public async Task<Result> SaveAllMailtemplateAttachments(List<MailTemplateAttachmentDTO> attachments, LoggedInUser loggedInUser)
    {
        if (loggedInUser?.UserI3D == null)
            return Result.AsError("Only a user can save mail template attachments.");

        var dao = Session.GetGenericDAO<MailTemplateAttachment>();
        foreach (var dto in attachments ?? new List<MailTemplateAttachmentDTO>())
        {
            var attachment = dto.I3D > 0 ? await dao.GetById(dto.I3D) : null;
            if (attachment == null)
            {
                attachment = ObjectMapper.Map<MailTemplateAttachmentDTO, MailTemplateAttachment>(dto);
                attachment.I3D = 0;
                attachment.CreatedByI3D = loggedInUser.UserI3D.Value;
                attachment.CreatedAt = DateTime.Now;
            }
            else
            {
                var (createdByI3D, createdAt) = (attachment.CreatedByI3D, attachment.CreatedAt);
                ObjectMapper.Map(dto, attachment);
                (attachment.CreatedByI3D, attachment.CreatedAt) = (createdByI3D, createdAt);
            }
            await dao.SaveOrUpdate(attachment);
        }
        return Result.AsSuccess();
    }

    private static IEnumerable<MailTemplate> Fitting(IEnumerable<MailTemplate> templates, BradefenObjectKindNumeric objectKind, int? subObjectKind,
        int? objectId, int? branchI3D, int? accountI3D)
    {
        var kind = (int)objectKind;
        var candidates = templates
            .Where(t => t.IsActive && t.ObjectKind == kind && (t.SubObjectKind == null || t.SubObjectKind == subObjectKind))
            .Where(t => t.ObjectI3D == null || t.ObjectI3D == objectId)
            .Where(t => t.AccountI3D == null || t.AccountI3D == accountI3D)
            .Where(t => t.BranchI3D == null || t.BranchI3D == branchI3D);

        return candidates
            .OrderByDescending(t => t.ObjectI3D != null)
            .ThenByDescending(t => t.AccountI3D != null)
            .ThenByDescending(t => t.BranchI3D != null)
            .ThenByDescending(t => t.SubObjectKind != null)
            .ThenByDescending(t => t.IsPersonalMailTemplate);
    }

    private static Result<MailTemplateDTO> BestFit(IEnumerable<MailTemplate> templates, BradefenObjectKindNumeric objectKind, int? subObjectKind,
        int? objectId, int? branchI3D, int? accountI3D)
    {
        var best = Fitting(templates, objectKind, subObjectKind, objectId, branchI3D, accountI3D).FirstOrDefault();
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
