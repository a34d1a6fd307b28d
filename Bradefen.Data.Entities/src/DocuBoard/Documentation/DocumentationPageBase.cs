/*
 * Adds the RTF content body to the page overview fields.
 */
namespace Bradefen.Data.Entities.DocuBoard.Documentation
{
    public class DocumentationPageBase : DocumentationPageOverview
    {
        public virtual string ContentRtf { get; set; }
    }
}
