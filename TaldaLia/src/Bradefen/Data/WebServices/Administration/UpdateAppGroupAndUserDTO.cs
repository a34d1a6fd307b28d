/*
 * Request contract pairing AppGroupI3D with AppUserI3D; with no base class, these two members are
 * all it serializes.
 */
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Administration;

#region UpdateAppGroupAndUserDTO

[DataContract]
public class UpdateAppGroupAndUserDTO
{
    [DataMember]
    public int AppGroupI3D { get; set; }

    [DataMember]
    public int AppUserI3D { get; set; }
}
#endregion
