/*
 * Three boolean license flags travel together, so a caller can check several module licenses with
 * one data contract object.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Administration
{
    [DataContract]
    public class ModuleLicenseOverviewDTO
    {
        [DataMember]
        public bool HasWebCartLicense { get; set; }

        [DataMember]
        public bool HasWebCart2License { get; set; }

        [DataMember]
        public bool HasProjectManagementLicense { get; set; }
    }
}
