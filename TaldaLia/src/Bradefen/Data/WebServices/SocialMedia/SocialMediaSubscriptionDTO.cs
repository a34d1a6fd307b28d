/*
 * Data contract pairing an employee preview with a stream DTO and a subscription date, with no
 * behavior beyond what BaseDTO provides.
 */
using System;
using System.Runtime.Serialization;
using Bradefen.Data.WebServices.Administration.Employees;
using TaldaLia.Bradefen.WebServices.Entities;

namespace Bradefen.Data.WebServices.SocialMedia;

[DataContract]
public class SocialMediaSubscriptionDTO : BaseDTO
{
    [DataMember]
    public EmployeePreviewDTO Employee { get; set; }

    [DataMember]
    public SocialMediaStreamDTO SocialMediaStream { get; set; }

    [DataMember]
    public DateTime SubscriptionDate { get; set; }
}
