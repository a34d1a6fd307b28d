/*
 * A social media stream entity attached to an object by id and numeric object kind.
 */
namespace Bradefen.Interfaces.SocialMedia
{
    public interface ISocialMediaStream : IBaseEntity
    {
        string DisplayText { get; set; }
        int ObjectI3D { get; set; }
        BradefenObjectKindNumeric ObjectKind { get; set; }
    }

    /// <summary>
    /// Tells which entity an id in the overview and feed types refers to: 0 for a stream, 1 for an
    /// action.
    /// </summary>
    public enum SocialMediaKind
    {
        SocialMediaStream = 0,
        SocialMediaAction = 1
    }
}
