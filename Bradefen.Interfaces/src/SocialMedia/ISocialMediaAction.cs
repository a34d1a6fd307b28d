/*
 * Contract for a social media action entity that links a stream, its text, creation time and the
 * employee.
 */
using Bradefen.Interfaces.Administration.Employees;
using System;

namespace Bradefen.Interfaces.SocialMedia
{
    public interface ISocialMediaAction : IBaseEntity
    {
        ISocialMediaStream SocialMediaStream { get; set; }
        string Text { get; set; }
        DateTime CreatedDate { get; set; }
        IEmployeePreview Employee { get; set; }
    }
}
