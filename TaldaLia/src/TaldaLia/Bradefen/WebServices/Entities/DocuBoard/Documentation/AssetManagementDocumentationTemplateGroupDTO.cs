/*
 * One group of a documentation template: a name and its OrderIndex position.
 */
namespace TaldaLia.Bradefen.WebServices.Entities.DocuBoard.Documentation
{
    public class AssetManagementDocumentationTemplateGroupDTO : BaseDTO
    {
        public int OrderIndex { get; set; }
        public string Name { get; set; }
    }
}
