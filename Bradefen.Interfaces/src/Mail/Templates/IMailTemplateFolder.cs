/*
 * A mail template folder that can nest under an optional parent folder, carries mail options and
 * reports its folder kind.
 */
namespace Bradefen.Interfaces.Mail.Templates
{
    public interface IMailTemplateFolder : IBaseEntity
    {
        bool IsActive { get; set; }

        int? MailTemplateFolderParentI3D { get; set; }

        string Caption { get; set; }

        MailTemplateFolderOptions MailOptions { get; set; }

        MailTemplateFolderKind GetFolderKind();
    }
}
