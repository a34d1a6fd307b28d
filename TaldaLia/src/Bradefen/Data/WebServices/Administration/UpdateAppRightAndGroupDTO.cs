/*
 * Request contract pairing AppRightI3D with AppGroupI3D; with no base class, these two members are
 * all it serializes.
 */
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Administration;

#region UpdateAppRightAndGroupDTO

[DataContract]
public class UpdateAppRightAndGroupDTO
{
    [DataMember]
    public int AppRightI3D { get; set; }

    [DataMember]
    public int AppGroupI3D { get; set; }
}
#endregion
