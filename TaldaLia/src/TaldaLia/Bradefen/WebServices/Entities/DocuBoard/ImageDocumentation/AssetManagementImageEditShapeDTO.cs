/*
 * One shape drawn on an edited image version, linked by VersionI3D: its position and size in whole
 * numbers, outline and fill colours, stroke thickness, fill switch, name, rotation, text value and
 * shape type.
 */
using Bradefen.Data.WebServices.ImageFactory.WebsuiteImages;
using Bradefen.Interfaces.DocuBoard.ImageDocumentation;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.DocuBoard.ImageDocumentation
{
    [DataContract]
    public class AssetManagementImageEditShapeDTO : BaseDTO
    {
        [DataMember]
        public int VersionI3D { get; set; }
        [DataMember]
        public int X { get; set; }
        [DataMember]
        public int Y { get; set; }
        [DataMember]
        public int Width { get; set; }
        [DataMember]
        public int Height { get; set; }
        [DataMember]
        public ColorDTO Color { get; set; }
        [DataMember]
        public ColorDTO ColorFill { get; set; }
        [DataMember]
        public int StrokeThickness { get; set; }
        /// <summary>
        /// Fill is kept apart from ColorFill, so a fill colour can be present while Fill is false.
        /// </summary>
        [DataMember]
        public bool Fill { get; set; }
        [DataMember]
        public string Name { get; set; }
        [DataMember]
        public float Rotate { get; set; }
        [DataMember]
        public string Value { get; set; }
        [DataMember]
        public AssetManagementImageEditShapeType Type { get; set; }
    }
}
