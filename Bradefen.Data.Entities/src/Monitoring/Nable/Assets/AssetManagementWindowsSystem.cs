/*
 * Holds one Windows system entry with device name, operating system, type and password age,
 * optionally tied to a customer.
 */
using System;
using System.Runtime.Serialization;

namespace Bradefen.Data.Entities.Monitoring.Nable.Assets
{
    public class AssetManagementWindowsSystem : BaseEntity
    {
        [
        DataMember]
        public virtual int? CustomerI3D { get; set; }

        [
        DataMember]
        public string DeviceName { get; set; }

        [
        DataMember]
        public string OperatingSystem { get; set; }

        [
        DataMember]
        public string Type { get; set; }

        /// <summary>
        /// PasswordAge is a string, so any age arithmetic needs parsing first.
        /// </summary>
        [
        DataMember]
        public string PasswordAge { get; set; }
    }
}
