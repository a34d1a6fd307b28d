/*
 * Data contract holding the Bitdefender packages of an installation, with the list created empty
 * on construction.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Office.Client.Data.Actions.Bitdefender.Response
{
    [DataContract]
    public class BitdefenderInstallationDTO
    {
        [DataMember]
        public List<BitdefenderPackageDTO> Packages { get; set; } = new List<BitdefenderPackageDTO>();
    }
}
