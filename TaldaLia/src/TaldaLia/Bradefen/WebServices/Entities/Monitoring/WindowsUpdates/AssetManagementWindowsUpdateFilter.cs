/*
 * Carries Windows update query criteria: device and update id lists, update types, parent update
 * ids and five nullable state flags.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Monitoring.WindowsUpdates
{
    [DataContract()]
    public class AssetManagementWindowsUpdateFilter
    {
        [DataMember()]
        public List<int> DeviceI3Ds { get; set; }

        [DataMember()]
        public List<int> I3Ds { get; set; }

        [DataMember()]
        public List<WindowsUpdateTypes> Types { get; set; }

        /// <summary>
        /// Each bool? here can be null as well as true or false, so the flags can be left unset one
        /// by one, unlike the plain bools on AssetManagementWindowsUpdateDTO.
        /// </summary>
        [DataMember()]
        public bool? IsOptional { get; set; }

        [DataMember()]
        public bool? IsBeta { get; set; }

        [DataMember()]
        public bool? IsInstalled { get; set; }

        [DataMember()]
        public bool? IsMandatory { get; set; }

        [DataMember()]
        public bool? IsHidden { get; set; }

        [DataMember()]
        public List<int> ParentUpdateI3Ds { get; set; }
    }
}
