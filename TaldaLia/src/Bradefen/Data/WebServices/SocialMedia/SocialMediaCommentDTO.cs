/*
 * Data contract for one comment, holding its text, creation date, the author as an employee
 * preview and a nested SocialMediaActionDTO.
 */
using System;
using System.Runtime.Serialization;
using Bradefen.Data.WebServices.Administration.Employees;
using TaldaLia.Bradefen.WebServices.Entities;

namespace Bradefen.Data.WebServices.SocialMedia;

[DataContract]
public class SocialMediaCommentDTO : BaseDTO
{
    [DataMember]
    public string Text { get; set; }

    [DataMember]
    public SocialMediaActionDTO SocialMediaAction { get; set; }

    [DataMember]
    public EmployeePreviewDTO Employee { get; set; }

    [DataMember]
    public DateTime CreatedDate { get; set; }
}
