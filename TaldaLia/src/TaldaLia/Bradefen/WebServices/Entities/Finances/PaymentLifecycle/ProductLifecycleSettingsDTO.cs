/*
 * Carries product license settings through the data contract serializer. It does not derive from
 * BaseDTO, so it holds only its own eight members.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Finances.PaymentLifecycle
{
    [DataContract]
    public class ProductLifecycleSettingsDTO
    {
        [DataMember]
        public int SpecialAgreementForLicenseeArticles { get; set; }

        [DataMember]
        public bool CustomerIsLicenseeReceiver { get; set; }

        /// <summary>
        /// This is a double, not a DateTime, so callers send a number here.
        /// </summary>
        [DataMember]
        public double LicenseReminderFromDate { get; set; }

        [DataMember]
        public int DaysToTolerate { get; set; }

        [DataMember]
        public bool ShouldDifferentEmployeeBeSelected { get; set; }

        [DataMember]
        public int DifferentSelectedEmployee { get; set; }

        [DataMember]
        public bool ShouldDifferentEmployeeBeUsedForAllLicenses { get; set; }

        [DataMember]
        public string LicenseEmailTemplateBody { get; set; }
    }
}
