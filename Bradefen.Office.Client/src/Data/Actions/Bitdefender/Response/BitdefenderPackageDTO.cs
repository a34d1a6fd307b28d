/*
 * Data contract for one Bitdefender package: its name, plus one installation link per installation
 * type, with the links dictionary created empty on construction.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Office.Client.Data.Actions.Bitdefender.Response
{
    [DataContract]
    public class BitdefenderPackageDTO
    {
        [DataMember]
        public string PackageName { get; set; }

        [DataMember]
        public Dictionary<PackageInstallationType, string> InstallationLinks { get; set; } = new Dictionary<PackageInstallationType, string>();
    }
}
