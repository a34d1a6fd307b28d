/*
 * Data contract for a social media action that also implements ISocialMediaAction. Serializers see
 * the stream and employee as concrete DTO properties, while interface callers reach the same
 * backing values through explicit implementations.
 */
using System;
using System.Runtime.Serialization;
using Bradefen.Data.WebServices.Administration.Employees;
using Bradefen.Interfaces;
using Bradefen.Interfaces.Administration.Employees;
using Bradefen.Interfaces.SocialMedia;
using TaldaLia.Bradefen.WebServices.Entities;

namespace Bradefen.Data.WebServices.SocialMedia;

[DataContract]
public class SocialMediaActionDTO : BaseDTO, ISocialMediaAction, IBaseEntity
{
    [DataMember]
    public SocialMediaStreamDTO SocialMediaStream { get; set; }

    [DataMember]
    public string Text { get; set; }

    [DataMember]
    public DateTime CreatedDate { get; set; }

    [DataMember]
    public EmployeePreviewDTO Employee { get; set; }

    ISocialMediaStream ISocialMediaAction.SocialMediaStream
    {
        get => SocialMediaStream;
        // The cast throws InvalidCastException when an interface caller passes any other
        // ISocialMediaStream implementation; null passes through unchanged.
        set => SocialMediaStream = (SocialMediaStreamDTO)value;
    }

    IEmployeePreview ISocialMediaAction.Employee
    {
        get => Employee;
        // The same rule applies here: only EmployeePreviewDTO instances or null can be assigned
        // through the interface.
        set => Employee = (EmployeePreviewDTO)value;
    }
}
