/*
 * A named documentation template with its groups; with no DataContract attribute,
 * DataContractSerializer treats every public read-write property as a member.
 */
using System.Collections.Generic;

namespace TaldaLia.Bradefen.WebServices.Entities.DocuBoard.Documentation
{
    public class AssetManagementDocumentationTemplateDTO : BaseDTO
    {
        public string Name { get; set; }
        public List<AssetManagementDocumentationTemplateGroupDTO> Groups { get; set; }
    }
}
