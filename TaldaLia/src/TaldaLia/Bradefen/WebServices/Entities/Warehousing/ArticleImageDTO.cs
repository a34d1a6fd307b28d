/*
 * Carries up to four images of one article, each as raw bytes plus a separate extension string;
 * DataContractSerializer writes the byte arrays as base64 text. Nothing pairs or checks a slot's
 * bytes against its extension.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Warehousing;

[DataContract]
public class ArticleImageDTO : BaseDTO
{
    [DataMember]
    public int? ArticleI3D { get; set; }

    [DataMember]
    public string ManufacturerCode { get; set; }

    [DataMember]
    public byte[] Image1 { get; set; }

    [DataMember]
    public string Image1Extension { get; set; }

    [DataMember]
    public byte[] Image2 { get; set; }

    [DataMember]
    public string Image2Extension { get; set; }

    [DataMember]
    public byte[] Image3 { get; set; }

    [DataMember]
    public string Image3Extension { get; set; }

    [DataMember]
    public byte[] Image4 { get; set; }

    [DataMember]
    public string Image4Extension { get; set; }
}
