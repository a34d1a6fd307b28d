/*
 * Preview image of a diagram: a name plus full-size and small image bytes.
 */
using TaldaLia.Bradefen.WebServices.Entities;
using System;

namespace Bradefen.Data.WebServices.DocuBoard
{
    public class AssetManagementDiagramPreviewDTO : BaseDTO
    {
        #region Properties
        /// <summary>
        /// Only Name is virtual, so a subclass can override it.
        /// </summary>
        public virtual String Name { get; set; }
        public Byte[] Image { get; set; }
        public Byte[] ImageSmall { get; set; }
        #endregion
    }
}
