/*
 * One node in a tree of template folders, holding its own subfolders and templates plus an
 * optional parent id and PNG icon bytes.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Sales.Receipts.Templates
{
    [DataContract]
    public class ReceiptTemplateFolderDTO : BaseDTO
    {
        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public int? ParentFolderI3D { get; set; }

        /// <summary>
        /// Self-referencing, so the tree can be of any depth; neither list is initialized here, so
        /// either may be null.
        /// </summary>
        [DataMember]
        public List<ReceiptTemplateFolderDTO> SubFolders { get; set; }

        [DataMember]
        public List<ReceiptTemplateDTO> Templates { get; set; }

        [DataMember]
        public byte[] IconAsPng { get; set; }
    }
}
