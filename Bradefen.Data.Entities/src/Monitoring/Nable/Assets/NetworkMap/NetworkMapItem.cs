/*
 * Shared base for map items: the owning view key, bounds as a Rectangle, rotation angle, text, an
 * optional first-save GUID, visibility, a pin flag, a z-order level and a rich-text comment.
 */
using System;
using System.Drawing;
using TaldaLia.Bradefen.WebServices.Entities.Monitoring.NetworkMap;

namespace Bradefen.Data.Entities.Monitoring.Nable.Assets.NetworkMap;

public abstract class NetworkMapItem : BaseEntity
{
    public int NetworkMapViewI3D { get; set; }
    public Rectangle Item { get; set; }
    public double ItemAngle { get; set; }
    public string Text { get; set; }
    public Guid? FirstSaveGuid { get; set; }
    public BradefenVisibility ItemVisibility { get; set; }
    public bool IsPinned { get; set; }
    public int ZLevel { get; set; }
    public string RichTextComment { get; set; }
}
