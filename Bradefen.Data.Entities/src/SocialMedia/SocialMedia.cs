/*
 * Defines the records behind an employee social feed. Streams are tied to an object through
 * ObjectI3D and ObjectKind, and actions post text into a stream. Comments and likes attach to
 * actions or streams along with the acting EmployeeCompact. Feed rows carry flattened counts and
 * flags for display, and the overview and subscription classes hold employee names as strings
 * instead of references. No property here is virtual or has logic.
 */
using System;
using Bradefen.Interfaces;
using Bradefen.Interfaces.SocialMedia;
using Bradefen.Data.Entities.EmployeeArea;
// ReSharper disable once CheckNamespace
namespace Bradefen.Data.Entities.SocialMedia
{
    public class SocialMediaAction : BaseEntity
    {
        public SocialMediaStream SocialMediaStream { get; set; }
        public string Text { get; set; }
        public DateTime CreatedDate { get; set; }
        public EmployeeCompact Employee { get; set; }
    }

    public class SocialMediaComment : BaseEntity
    {
        public string Text { get; set; }
        public SocialMediaAction SocialMediaAction { get; set; }
        public EmployeeCompact Employee { get; set; }
        public DateTime CreatedDate { get; set; }
    }

    public class SocialMediaCommentOverview : BaseEntity
    {
        public int EmployeeI3D { get; set; }
        public string EmployeeName { get; set; }
        public int SocialMediaI3D { get; set; }
        public SocialMediaKind SocialMediaKind { get; set; }
        public string Caption { get; set; }
        public string Comment { get; set; }
        public DateTime CreatedDate { get; set; }
    }
    /// <summary>
    /// Adds only CustomerI3D to the shared feed shape.
    /// </summary>
    public class SocialMediaCustomerFeed : SocialMediaFeedBase
    {
        public int CustomerI3D { get; set; }
    }
    /// <summary>
    /// Adds no members, so it has exactly the shape of SocialMediaFeedBase under its own type.
    /// </summary>
    public class SocialMediaFeed : SocialMediaFeedBase
    {
    }
    /// <summary>
    /// Derives from PersistedEntity, unlike every other class in this file, which derives from
    /// BaseEntity.
    /// </summary>
    public class SocialMediaFeedBase : PersistedEntity
    {
        public int StreamI3D { get; set; }
        public int SocialMediaI3D { get; set; }

        public SocialMediaKind SocialMediaKind { get; set; }
        public string Name { get; set; }
        public string Text { get; set; }
        public DateTime CreatedDate { get; set; }
        public DateTime? LastCommentDate { get; set; }
        /// <summary>
        /// LastCommentDate is nullable but SortDate is not, so an unset sort key holds
        /// DateTime.MinValue and comes first in an ascending sort.
        /// </summary>
        public DateTime SortDate { get; set; }
        public int? CreatorI3D { get; set; }
        /// <summary>
        /// CommentCount can be null while LikeCount cannot, so a missing like count reads as 0 but
        /// a missing comment count reads as null.
        /// </summary>
        public int? CommentCount { get; set; }
        public int LikeCount { get; set; }
        public int ObjectI3D { get; set; }
        public BradefenObjectKindNumeric ObjectKind { get; set; }
        /// <summary>
        /// HasLiked and HasCommented default to false when the row does not fill them.
        /// </summary>
        public bool HasLiked { get; set; }
        public bool HasCommented { get; set; }
    }



    /// <summary>
    /// Holds references to both a stream and an action, and the class does not require either one
    /// to be set.
    /// </summary>
    public class SocialMediaLike : BaseEntity
    {
        public EmployeeCompact Employee { get; set; }
        public SocialMediaStream SocialMediaStream { get; set; }
        public SocialMediaAction SocialMediaAction { get; set; }
    }
    public class SocialMediaLikeOverview : BaseEntity
    {
        public int EmployeeI3D { get; set; }
        public string EmployeeName { get; set; }
        public int SocialMediaI3D { get; set; }
        public SocialMediaKind SocialMediaKind { get; set; }
        public string Caption { get; set; }
    }
    public class SocialMediaStream : BaseEntity
    {
        public string DisplayText { get; set; }
        public int ObjectI3D { get; set; }
        public BradefenObjectKindNumeric ObjectKind { get; set; }
    }

    public class SocialMediaStreamAccount : BaseEntity
    {
        /// <summary>
        /// AccountI3D is read together with AccountKind, which says what kind of account the key
        /// belongs to.
        /// </summary>
        public int AccountI3D { get; set; }
        public AccountKind AccountKind { get; set; }
        public SocialMediaStream SocialMediaStream { get; set; }
    }

    /// <summary>
    /// Holds the employee name and stream text as strings next to their keys. They are not
    /// references, so this class does not follow later changes to the source rows.
    /// </summary>
    public class SocialMediaSubscription : BaseEntity
    {
        public int EmployeeI3D { get; set; }
        public string EmployeeFullName { get; set; }
        public int SocialMediaStreamI3D { get; set; }
        public string StreamDisplayText { get; set; }
        public DateTime SubscriptionDate { get; set; }
    }
}
