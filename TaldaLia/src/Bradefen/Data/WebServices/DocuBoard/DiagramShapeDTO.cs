using TaldaLia.Bradefen.WebServices.Entities;
using System;

namespace Bradefen.Data.WebServices.DocuBoard
{
    /// <summary>
    /// A shape that diagrams can use; Data holds the shape as a string.
    /// </summary>
    public class DiagramShapeDTO : BaseDTO
    {
        #region Properties

        public String Data { get; set; }

        #endregion
    }
}
