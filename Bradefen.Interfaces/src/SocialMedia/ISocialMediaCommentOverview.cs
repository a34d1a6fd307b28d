/*
 * Read-only shaped view of a comment: the employee id and name, the social media item with its
 * kind, a caption, the comment text and when it was made.
 */
using System;

namespace Bradefen.Interfaces.SocialMedia
{
    public interface ISocialMediaCommentOverview
    {
        int EmployeeI3D { get; set; }

        string EmployeeName { get; set; }

        int SocialMediaI3D { get; set; }

        SocialMediaKind SocialMediaKind { get; set; }

        string Caption { get; set; }

        string Comment { get; set; }

        DateTime CreatedDate { get; set; }
    }
}
