/*
 * Diagram record for a customer holding its name, description, a DiagramData string and an array
 * of preview images.
 */
using TaldaLia.Bradefen.WebServices.Entities;
using System;

namespace Bradefen.Data.WebServices.DocuBoard
{
    public class AssetManagementDiagramDTO : BaseDTO
    {
        #region Properties

        public Int32 CustomerI3D { get; set; }
        public String Name { get; set; }
        public String Description { get; set; }
        public String DiagramData { get; set; }

        /// <summary>
        /// An array that is not initialised here, so it is null unless previews are set.
        /// </summary>
        public AssetManagementDiagramPreviewDTO[] Images { get; set; }

        #endregion
    }
}
