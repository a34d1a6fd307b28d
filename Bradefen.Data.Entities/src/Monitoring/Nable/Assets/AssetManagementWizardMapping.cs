/*
 * Stores a Name and Value string pair with five nullable int links named for Active Directory,
 * Windows system, IIS site, directory user and directory group. Any number of the links may be
 * null on a given row.
 */
using System.Runtime.Serialization;

namespace Bradefen.Data.Entities.Monitoring.Nable.Assets
{
    public class AssetManagementWizardMapping : BaseEntity
    {
        [
        DataMember]
        public virtual int? ActiveDirectoryI3D { get; set; }

        [
        DataMember]
        public virtual int? WindowsSystemI3D { get; set; }

        [
        DataMember]
        public virtual int? IISServerSiteI3D { get; set; }

        [
        DataMember]
        public virtual int? ActiveDirectoryUserI3D { get; set; }

        [
        DataMember]
        public virtual int? ActiveDirectoryGroupI3D { get; set; }

        [
        DataMember]
        public virtual string Name { get; set; }

        [
        DataMember]
        public virtual string Value { get; set; }
    }
}
