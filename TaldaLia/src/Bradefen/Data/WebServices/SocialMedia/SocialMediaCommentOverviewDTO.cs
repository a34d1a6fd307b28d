/*
 * Flat data contract implementing ISocialMediaCommentOverview. Instead of nested DTOs it carries
 * the employee as id plus name and the social media item as id plus kind, along with caption,
 * comment text and creation date.
 */
using System;
using System.Runtime.Serialization;
using Bradefen.Interfaces.SocialMedia;
using TaldaLia.Bradefen.WebServices.Entities;

namespace Bradefen.Data.WebServices.SocialMedia;

[DataContract]
public class SocialMediaCommentOverviewDTO : BaseDTO, ISocialMediaCommentOverview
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

    [DataMember]
    public string Comment { get; set; }

    [DataMember]
    public DateTime CreatedDate { get; set; }
}
