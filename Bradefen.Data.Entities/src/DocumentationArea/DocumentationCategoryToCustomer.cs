/*
 * Links one documentation category to one customer by id, with IsDeactivated and Status recorded
 * per link.
 */
using Bradefen.Data.Entities;

namespace Bradefen.Data.Entities.DocumentationArea
{
    public class DocumentationCategoryToCustomer : PersistedEntity
    {
        public int DocumentationCategoryI3D { get; set; }
        public int CustomerI3D { get; set; }
        public bool IsDeactivated { get; set; }
        public int Status { get; set; }
    }
}
