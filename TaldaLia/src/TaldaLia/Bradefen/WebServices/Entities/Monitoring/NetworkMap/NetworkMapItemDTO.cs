/*
 * Abstract base for the connector, container, custom, device, image, rich text and segment map
 * items, carrying the view I3D, bounds, rotation, text, a FirstSave Guid, visibility, pinning, Z
 * level and an optional rich text comment.
 */
using System;
using System.Drawing;
using System.Runtime.Serialization;
using Bradefen.Interfaces;

namespace TaldaLia.Bradefen.WebServices.Entities.Monitoring.NetworkMap
{
    [DataContract]
    public abstract class NetworkMapItemDTO : BaseDTO
    {
        [DataMember]
        public int NetworkMapViewI3D { get; set; } = 0;

        /// <summary>
        /// Rectangle is a System.Drawing struct, so new Rectangle() sets X, Y, Width and Height to
        /// 0.
        /// </summary>
        [DataMember]
        public Rectangle Item { get; set; } = new Rectangle();

        [DataMember]
        public double ItemAngle { get; set; } = 0;

        [DataMember]
        public string Text { get; set; } = "";

        [DataMember]
        public Guid? FirstSaveGuid { get; set; } = null;

        [DataMember]
        public BradefenVisibility ItemVisibility { get; set; } = BradefenVisibility.Visible;

        [DataMember]
        public bool IsPinned { get; set; } = false;

        [DataMember]
        public int ZLevel { get; set; } = 1;

        /// <summary>
        /// Unlike Text, which starts empty, this starts as null.
        /// </summary>
        [DataMember]
        public string RichTextComment { get; set; } = null;
    }
}
