/*
 * Holds one name/value pair plus five optional keys that tie it to an Active Directory, Windows
 * system, IIS site, directory user or directory group record. AssetManagementWindowsSystemDTO
 * lists these mappings.
 */
using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities;

namespace Bradefen.Data.WebServices.Monitoring
{
    [DataContract]
    public class AssetManagementWizardMappingDTO : BaseDTO
    {
        /// <summary>
        /// All five keys are nullable, and nothing here requires exactly one of them to be set.
        /// </summary>
        [DataMember] 
        public virtual int? ActiveDirectoryI3D { get; set; }

        [DataMember] 
        public virtual int? WindowsSystemI3D { get; set; }

        [DataMember] 
        public virtual int? IISServerSiteI3D { get; set; }

        [DataMember] 
        public virtual int? ActiveDirectoryUserI3D { get; set; }

        [DataMember] 
        public virtual int? ActiveDirectoryGroupI3D { get; set; }

        [DataMember] 
        public virtual string Name { get; set; }

        [DataMember] 
        public virtual string Value { get; set; }
    }
}
