/*
 * Data contract for a like, implementing ISocialMediaLike through explicit members. They return
 * the concrete employee, stream and action DTOs as interfaces and cast back to the concrete types
 * on assignment.
 */
using System.Runtime.Serialization;
using Bradefen.Data.WebServices.Administration.Employees;
using Bradefen.Interfaces;
using Bradefen.Interfaces.Administration.Employees;
using Bradefen.Interfaces.SocialMedia;
using TaldaLia.Bradefen.WebServices.Entities;

namespace Bradefen.Data.WebServices.SocialMedia;

[DataContract]
public class SocialMediaLikeDTO : BaseDTO, ISocialMediaLike, IBaseEntity
{
    [DataMember]
    public EmployeePreviewDTO Employee { get; set; }

    [DataMember]
    public SocialMediaStreamDTO SocialMediaStream { get; set; }

    [DataMember]
    public SocialMediaActionDTO SocialMediaAction { get; set; }

    IEmployeePreview ISocialMediaLike.Employee
    {
        get => Employee;
        // Each explicit setter casts, so assigning any other implementation of the interface
        // throws InvalidCastException, while null is accepted.
        set => Employee = (EmployeePreviewDTO)value;
    }

    ISocialMediaStream ISocialMediaLike.SocialMediaStream
    {
        get => SocialMediaStream;
        set => SocialMediaStream = (SocialMediaStreamDTO)value;
    }

    ISocialMediaAction ISocialMediaLike.SocialMediaAction
    {
        get => SocialMediaAction;
        set => SocialMediaAction = (SocialMediaActionDTO)value;
    }
}
