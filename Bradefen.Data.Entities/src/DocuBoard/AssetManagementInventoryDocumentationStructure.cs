/*
 * A serializable per-customer record holding introduction and closing text for one
 * InventoryModuleKind category.
 */
using System;
namespace Bradefen.Data.Entities.DocuBoard
{
    [Serializable]
    public class AssetManagementInventoryDocumentationStructure : Bradefen.Data.Entities.BaseEntity
    {
        public virtual InventoryModuleKind Category { get; set; }
        public virtual int CustomerI3D { get; set; }
        public virtual string Introduction { get; set; }
        public virtual string FinalCredits { get; set; }
    }
}
