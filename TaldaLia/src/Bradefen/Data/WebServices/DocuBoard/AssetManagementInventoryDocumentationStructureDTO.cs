/*
 * Per-customer documentation structure for one inventory category, holding an Introduction text
 * and a FinalCredits text.
 */
using TaldaLia.Bradefen.WebServices.Entities;
using System;
using Bradefen.Data.Entities.DocuBoard;

namespace Bradefen.Data.WebServices.DocuBoard
{
    public class AssetManagementInventoryDocumentationStructureDTO :BaseDTO
    {
        #region Properties

        public InventoryModuleKind Category { get; set; }
        public Int32 CustomerI3D { get; set; }
        public String Introduction { get; set; }
        public String FinalCredits { get; set; }

        #endregion
    }
}
