/*
 * Carries one directory group as a data contract. It derives from BaseLongDTO rather than BaseDTO,
 * which the sibling directory DTOs use. Alongside the string attributes and the nullable customer,
 * site and organizational-unit keys, it holds two lists: wizard mappings and devices tied to the
 * group.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities;

namespace Bradefen.Data.WebServices.Monitoring
{
    [DataContract]
    public class AssetManagementADGroupDTO : BaseLongDTO
    {
        [DataMember]
        public virtual int? CustomerI3D { get; set; }
        [DataMember]
        public int? CustomerSiteI3D { get; set; }

        [DataMember]
        public string GroupName { get; set; }
        [DataMember]
        public string DistinguishedName { get; set; }
        [DataMember]
        public string MemberOf { get; set; }
        [DataMember]
        public string SamAccountName { get; set; }
        [DataMember]
        public string Cn { get; set; }
        [DataMember]
        public string Objectguid { get; set; }
        [DataMember]
        public string Objectsid { get; set; }
        [DataMember]
        public string Usnchanged { get; set; }
        [DataMember]
        public string Usncreated { get; set; }
        [DataMember]
        public DateTime? Whenchanged { get; set; }
        [DataMember]
        public DateTime? Whencreated { get; set; }
        [DataMember]
        public int? OrganizationalUnitI3D { get; set; }

        /// <summary>
        /// Not initialised here, so both lists stay null until a caller assigns them. Check them
        /// for null before enumerating.
        /// </summary>
        [DataMember]
        public virtual IList<AssetManagementWizardMappingDTO> AssetManagementWizardMappings { get; set; }
        [DataMember]
        public virtual IList<AssetManagementDeviceDTO> AssetManagementDeviceDTOList { get; set; }
    }
}
