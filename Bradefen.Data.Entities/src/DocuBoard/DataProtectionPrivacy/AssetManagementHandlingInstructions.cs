/*
 * Describes a handling instruction for a customer with a name, a description and a document name.
 * DocumentSize is nullable, so the size can be absent.
 */
using Bradefen.Data.Entities;

namespace Bradefen.Data.Entities.DocuBoard.DataProtectionPrivacy
{
    public class AssetManagementHandlingInstructions : BaseEntity
    {
        public int CustomerI3D { get; set; }

        public string Name { get; set; }

        public string Description { get; set; }

        public string DocumentName { get; set; }

        public int? DocumentSize { get; set; }
    }
}
