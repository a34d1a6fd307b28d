/*
 * Flat data contract implementing ISocialMediaLikeOverview. It holds the employee id and name,
 * social media id and kind, and a caption instead of nested DTOs.
 */
using System.Runtime.Serialization;
using Bradefen.Interfaces;
using Bradefen.Interfaces.SocialMedia;
using TaldaLia.Bradefen.WebServices.Entities;

namespace Bradefen.Data.WebServices.SocialMedia;

[DataContract]
public class SocialMediaLikeOverviewDTO : BaseDTO, ISocialMediaLikeOverview, IBaseEntity
{
    [DataMember]
    public int EmployeeI3D { get; set; }

    [DataMember]
    public string EmployeeName { get; set; }

    [DataMember]
    public int SocialMediaI3D { get; set; }

    [DataMember]
    public SocialMediaKind SocialMediaKind { get; set; }

    [DataMember]
    public string Caption { get; set; }
}
