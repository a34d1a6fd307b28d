/*
 * Carries only a document byte array on top of the base entity.
 */
using Bradefen.Data.Entities;

namespace Bradefen.Data.Entities.DocuBoard.DataProtectionPrivacy
{
    public class AssetManagementHandlingInstructionsDocumentLoader : BaseEntity
    {
        public byte[] Documents { get; set; }
    }
}
