/*
 * Link row assigning one page style key to one pages key.
 */
namespace Bradefen.Data.Entities.Monitoring.Nable.Assets.DocumentationDesignSettings;

public class DocumentationPagesStylesToPages : BaseEntity
{
    public virtual int PagesI3D { get; set; }
    public virtual int PageStyleI3D { get; set; }
}
