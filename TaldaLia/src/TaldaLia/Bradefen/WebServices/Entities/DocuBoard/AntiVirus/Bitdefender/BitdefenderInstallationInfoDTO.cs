/*
 * Returns an installation link for a package together with an authorization string, and, unlike
 * most types here, it does not derive from BaseDTO.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.DocuBoard.AntiVirus.Bitdefender
{   
    [DataContract]
    public class BitdefenderInstallationInfoDTO
    {

        [DataMember]
        public int PackageI3D { get; set; }

        [DataMember]
        public string Authorization { get; set; }

        [DataMember]
        public string InstallationLink { get; set; }
    }
}
