/*
 * Contract for a like entity, tying an employee to a stream and to an action.
 */
using Bradefen.Interfaces.Administration.Employees;

namespace Bradefen.Interfaces.SocialMedia
{
    public interface ISocialMediaLike : IBaseEntity
    {
        IEmployeePreview Employee { get; set; }
        ISocialMediaStream SocialMediaStream { get; set; }
        ISocialMediaAction SocialMediaAction { get; set; }
    }
}
