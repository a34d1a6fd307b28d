/*
 * Maps mail template attachments for NHibernate: the file content and its metadata, plus nullable
 * object, branch and account keys beside a required object kind.
 */
using Bradefen.Data.Entities.Mail.Templates;
using Bradefen.Interfaces;
using TaldaLia.Bradefen.WebServices.Entities.Mail.Templates;

namespace Bradefen.DAO.Mappings.Mail.Templates;

/// <summary>
/// Table MailTemplateAttachments as update script 11285 creates it; the file type is its column Type.
/// </summary>
public class MailTemplateAttachmentMaps : BaseMaps<MailTemplateAttachment>
{
    public MailTemplateAttachmentMaps()
    {
        Table("MailTemplateAttachments");
        // ObjectKind uses the numeric object-kind custom type and must always be set.
        Map(x => x.ObjectKind).CustomType<BradefenObjectKindNumeric>().Not.Nullable();
        Map(x => x.SubObjectKind).Nullable();
        Map(x => x.ObjectI3D).Nullable();
        Map(x => x.Name).Length(255).Not.Nullable();
        // FileData is required and mapped with Length(int.MaxValue), so large files are not cut to
        // a default length.
        Map(x => x.FileData).Length(int.MaxValue).Not.Nullable();
        Map(x => x.FileSize).Not.Nullable();
        Map(x => x.FileType).Column("Type").CustomType<DocumentType>().Not.Nullable();
        Map(x => x.CreatedAt).Not.Nullable();
        Map(x => x.CreatedByI3D).Not.Nullable();
        Map(x => x.IsGlobal).Not.Nullable();
        Map(x => x.IsPersonal).Not.Nullable();
        Map(x => x.BranchI3D).Nullable();
        Map(x => x.AccountI3D).Nullable();
    }
}
