/*
 * Data contract for one feed entry implementing ISocialMediaFeed. It does not derive from BaseDTO
 * and carries its own stream, social media and object ids, counts, dates and per-user flags.
 */
using System;
using System.Runtime.Serialization;
using Bradefen.Interfaces;
using Bradefen.Interfaces.SocialMedia;

namespace Bradefen.Data.WebServices.SocialMedia;

[DataContract]
public class SocialMediaFeedDTO : ISocialMediaFeed
{
    [DataMember]
    public int StreamI3D { get; set; }

    [DataMember]
    public int SocialMediaI3D { get; set; }

    [DataMember]
    public SocialMediaKind SocialMediaKind { get; set; }

    [DataMember]
    public string Name { get; set; }

    [DataMember]
    public string Text { get; set; }

    [DataMember]
    public DateTime CreatedDate { get; set; }

    [DataMember]
    public DateTime? LastCommentDate { get; set; }

    /// <summary>
    /// SortDate is stored separately from CreatedDate and LastCommentDate, and nothing here derives
    /// it. If it is never set, it stays DateTime.MinValue.
    /// </summary>
    [DataMember]
    public DateTime SortDate { get; set; }

    [DataMember]
    public int? CreatorI3D { get; set; }

    /// <summary>
    /// CommentCount is nullable while LikeCount is not, so consumers must handle a missing comment
    /// count.
    /// </summary>
    [DataMember]
    public int? CommentCount { get; set; }

    [DataMember]
    public int LikeCount { get; set; }

    [DataMember]
    public int ObjectI3D { get; set; }

    [DataMember]
    public bool HasLiked { get; set; }

    [DataMember]
    public bool HasCommented { get; set; }

    [DataMember]
    public BradefenObjectKindNumeric ObjectKind { get; set; }
}
