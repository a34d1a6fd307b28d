/*
 * Data contract implementing ISocialMediaStream that pairs a display text with the id and numeric
 * kind of the object the stream points at.
 */
using System.Runtime.Serialization;
using Bradefen.Interfaces;
using Bradefen.Interfaces.SocialMedia;
using TaldaLia.Bradefen.WebServices.Entities;

namespace Bradefen.Data.WebServices.SocialMedia;

[DataContract]
public class SocialMediaStreamDTO : BaseDTO, ISocialMediaStream, IBaseEntity
{
    [DataMember]
    public string DisplayText { get; set; }

    [DataMember]
    public int ObjectI3D { get; set; }

    [DataMember]
    public BradefenObjectKindNumeric ObjectKind { get; set; }
}
