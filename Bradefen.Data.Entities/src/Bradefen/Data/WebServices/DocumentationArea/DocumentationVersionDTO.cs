/*
 * Extends DocumentationDTO with a link to a head documentation object typed as the base DTO.
 */
namespace Bradefen.Data.WebServices.DocumentationArea
{
    public class DocumentationVersionDTO : DocumentationDTO
    {
        public virtual DocumentationDTO HeadDocumentation { get; set; }
    }
}
