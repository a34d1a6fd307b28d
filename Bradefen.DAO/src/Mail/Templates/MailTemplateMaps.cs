using Bradefen.Data.Entities.Mail.Templates;
using Bradefen.Interfaces.Mail.Enums;

namespace Bradefen.DAO.Mappings.Mail.Templates;

/// <summary>
/// Table MailVorlagen with the columns the update scripts write (11144 and 11276 insert rows, 11272 sets Status 0 to
/// deactivate a template, 11167 adds BranchI3D, 11318 IsPersonalMailTemplate and AccountI3D). The attachments are
/// rows of MailTemplateAttachments, matched by object kind and not by a key of this table: they are not mapped here.
/// </summary>
public class MailTemplateMaps : BaseMaps<MailTemplate>
{
    public MailTemplateMaps()
    {
        Table("MailVorlagen");
        Map(x => x.Caption).Column("Name");
        Map(x => x.IsActive).Column("Status");
        Map(x => x.MailTemplateFolderI3D).Column("MailVerzeichnisseI3D");
        Map(x => x.Subject).Column("Betreff");
        // The scripts write an RTF body.
        Map(x => x.Body).Column("Body").Length(int.MaxValue);
        Map(x => x.To).Column("An");
        Map(x => x.CC).Column("CC");
        Map(x => x.BCC).Column("BCC");
        Map(x => x.From).Column("Von");
        Map(x => x.CreatedDate).Column("ErstelltDatum");
        Map(x => x.CreatedByI3D).Column("ErstelltVonI3D");
        Map(x => x.ChangedByI3D).Column("GeaendertVonI3D");
        Map(x => x.ChangedDate).Column("GeaendertDatum");
        Map(x => x.ObjectI3D).Column("ObjectI3D");
        Map(x => x.ObjectKind).Column("ObjectKind");
        Map(x => x.SubObjectKind).Column("SubObjectKind");
        Map(x => x.TemplatePrio).Column("TemplatePrio").CustomType<MailTemplatePrio>();
        Map(x => x.RelationshipKindI3D).Column("RelationshipKindI3D");
        Map(x => x.BranchI3D).Column("BranchI3D");
        Map(x => x.IsPersonalMailTemplate).Column("IsPersonalMailTemplate");
        Map(x => x.AccountI3D).Column("AccountI3D");
    }
}
