/*
 * Flat feed row for one stream or action, joining its identifiers, text, dates, comment and like
 * counts, the current viewer's like and comment flags and the object the stream belongs to.
 */
using System;

namespace Bradefen.Interfaces.SocialMedia
{
    public interface ISocialMediaFeed
    {
        int StreamI3D { get; set; }
        int SocialMediaI3D { get; set; }
        SocialMediaKind SocialMediaKind { get; set; }
        string Name { get; set; }
        string Text { get; set; }
        DateTime CreatedDate { get; set; }
        /// <summary>
        /// Nullable, unlike CreatedDate and SortDate, so a feed row can carry no last comment date.
        /// </summary>
        DateTime? LastCommentDate { get; set; }
        DateTime SortDate { get; set; }
        int? CreatorI3D { get; set; }
        /// <summary>
        /// Nullable here while LikeCount is not, so a missing comment count is told apart from
        /// zero.
        /// </summary>
        int? CommentCount { get; set; }
        int LikeCount { get; set; }
        int ObjectI3D { get; set; }
        bool HasLiked { get; set; }
        bool HasCommented { get; set; }
        BradefenObjectKindNumeric ObjectKind { get; set; }
    }
}
