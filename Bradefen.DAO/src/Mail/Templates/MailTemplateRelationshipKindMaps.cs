using Bradefen.Data.Entities.Mail.Templates;

namespace Bradefen.DAO.Mappings.Mail.Templates;

/// <summary>
/// A relationship kind of mail templates (table MailTemplateRelationshipKinds, which update script 11062 references; its columns carry the names of the properties).
/// </summary>
public class MailTemplateRelationshipKindMaps : BaseMaps<MailTemplateRelationshipKind>
{
    public MailTemplateRelationshipKindMaps()
    {
        Table("MailTemplateRelationshipKinds");
        Map(x => x.Caption);
        Map(x => x.IsDefault);
        Map(x => x.Description);
    }
}
