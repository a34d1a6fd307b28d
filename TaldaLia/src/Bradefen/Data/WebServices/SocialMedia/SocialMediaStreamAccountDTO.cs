/*
 * Data contract linking an account, given by id and AccountKind, to a nested SocialMediaStreamDTO.
 * It has no logic of its own.
 */
using System.Runtime.Serialization;
using Bradefen.Data.Entities.SocialMedia;
using TaldaLia.Bradefen.WebServices.Entities;

namespace Bradefen.Data.WebServices.SocialMedia;

[DataContract]
public class SocialMediaStreamAccountDTO : BaseDTO
{
    [DataMember]
    public int AccountI3D { get; set; }

    [DataMember]
    public AccountKind AccountKind { get; set; }

    [DataMember]
    public SocialMediaStreamDTO SocialMediaStream { get; set; }
}
