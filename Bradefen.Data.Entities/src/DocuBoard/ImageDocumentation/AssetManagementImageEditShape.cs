/*
 * One shape on an image version, linked by VersionI3D. It holds integer X, Y, Width and Height,
 * outline and fill colours, stroke thickness, rotation, a text value, a name and a shape type.
 * These properties are not virtual.
 */
using Bradefen.Data.Entities;
using Bradefen.Data.WebServices.ImageFactory.WebsuiteImages;
using Bradefen.Interfaces.DocuBoard.ImageDocumentation;

namespace Bradefen.Data.Entities.DocuBoard.ImageDocumentation
{
    public class AssetManagementImageEditShape : BaseEntity
    {
        public int VersionI3D { get; set; }

        public int X { get; set; }

        public int Y { get; set; }

        public int Width { get; set; }

        public int Height { get; set; }

        public Bradefen.Data.WebServices.ImageFactory.WebsuiteImages.ColorDTO Color { get; set; }

        /// <summary>
        /// ColorFill is stored whatever Fill says, so the two fields are independent and readers
        /// must check Fill before using the fill colour.
        /// </summary>
        public Bradefen.Data.WebServices.ImageFactory.WebsuiteImages.ColorDTO ColorFill { get; set; }

        public int StrokeThickness { get; set; }

        public bool Fill { get; set; }

        public string Name { get; set; }

        /// <summary>
        /// Rotate is a float, while the other geometry fields are ints.
        /// </summary>
        public float Rotate { get; set; }

        public string Value { get; set; }

        public Bradefen.Interfaces.DocuBoard.ImageDocumentation.AssetManagementImageEditShapeType Type { get; set; }
    }
}
