/*
 * Serializable summary of one application right for preview lists. Only members marked DataMember
 * are written by DataContractSerializer.
 */
using TaldaLia.Bradefen.WebServices.Entities;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Administration;

[DataContract]
public class AppRightPreviewDTO : BaseDTO
{

    [DataMember]
    public int Number { get; set; }

    [DataMember]
    public string FormName { get; set; }

    [DataMember]
    public string FormControl { get; set; }

    [DataMember]
    public string Text { get; set; }

    /// <summary>
    /// Holds a stored count as sent; nothing here derives it from other entries.
    /// </summary>
    [DataMember]
    public int NumChildren { get; set; }

    [DataMember]
    public string Description { get; set; }

    [DataMember]
    public int ParentI3D { get; set; }

    [DataMember]
    public bool Obsolete { get; set; }
}
