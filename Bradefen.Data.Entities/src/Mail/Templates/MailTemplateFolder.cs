/*
 * Folder entity for mail templates, nested through an optional parent key.
 */
using System;
using Bradefen.Interfaces.Mail.Templates;

namespace Bradefen.Data.Entities.Mail.Templates
{
    public class MailTemplateFolder : BaseEntity
    {
        public bool IsActive { get; set; }
        public int? MailTemplateFolderParentI3D { get; set; }
        public string Caption { get; set; }
        public MailTemplateFolderOptions MailOptions { get; set; }

        /// <summary>
        /// Maps the folder's own I3D to a MailTemplateFolderKind by parsing its text. Enum.TryParse
        /// accepts any numeric string in range, even one with no named member, so the RootFolder
        /// fallback applies only when parsing fails.
        /// </summary>
        public MailTemplateFolderKind GetFolderKind()
        {
            if (Enum.TryParse(I3D.ToString(), out MailTemplateFolderKind folderKind))
            {
                return folderKind;
            }
            return MailTemplateFolderKind.RootFolder;
        }
    }
}
