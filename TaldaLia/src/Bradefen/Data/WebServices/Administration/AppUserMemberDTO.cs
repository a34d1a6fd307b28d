/*
 * Serializable record that links one app user to one group through the integers AppUserI3D and
 * GroupI3D.
 */
using TaldaLia.Bradefen.WebServices.Entities;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Administration;

[DataContract]
public class AppUserMemberDTO : BaseDTO
{
    [DataMember]
    public int GroupI3D { get; set; }

    [DataMember]
    public int AppUserI3D { get; set; }
}
