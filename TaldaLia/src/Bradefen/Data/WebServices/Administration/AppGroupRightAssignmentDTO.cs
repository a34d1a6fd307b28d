/*
 * Serializable record that links a group to a right through two integer values, GroupI3D and
 * RightI3D.
 */
using TaldaLia.Bradefen.WebServices.Entities;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Administration;

[DataContract]
public class AppGroupRightAssignmentDTO : BaseDTO
{
    [DataMember]
    public int GroupI3D { get; set; }

    [DataMember]
    public int RightI3D { get; set; }
}
