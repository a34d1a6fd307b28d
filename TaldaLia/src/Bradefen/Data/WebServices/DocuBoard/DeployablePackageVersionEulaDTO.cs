using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities;

namespace Bradefen.Data.WebServices.DocuBoard
{
    /// <summary>
    /// Licence text of a deployable package version, with an optional portal key.
    /// </summary>
    [DataContract]
    public class DeployablePackageVersionEulaDTO : BaseDTO
    {
        [DataMember]
        public string Eula { get; set; }

        [DataMember]
        public int? PortalI3D { get; set; }
    }
}
