/*
 * Holds the telephony settings exchanged over a data contract: dialing prefixes as strings,
 * whether numbers are reduced, how internal numbers are handled, how many days log entries are
 * kept, and an optional employee reference.
 */
using System.Runtime.Serialization;



namespace TaldaLia.Bradefen.WebServices.Entities.Administration.Phone
{
    [DataContract]
    public class PhoneSettingsDTO
    {
        [DataMember]
        public string TapiAmtPrefix { get; set; }

        [DataMember]
        public string TapiLocalPrefix { get; set; }

        [DataMember]
        public string TapiCountryPrefix { get; set; }

        [DataMember]
        public bool TapiReduceNumber { get; set; }

        [DataMember]
        public bool InternalPhoneThroughTapi { get; set; }

        /// <summary>
        /// The flag and InternalPhoneNumberLength below are separate members, so a length can be
        /// sent even while the flag is false.
        /// </summary>
        [DataMember]
        public bool UseInternalPhoneNumberLength { get; set; }

        [DataMember]
        public int InternalPhoneNumberLength { get; set; }

        [DataMember]
        public int DeleteTapiEntryAfterDays { get; set; }

        [DataMember]
        public bool OpenCRMPhoneNotes { get; set; }

        /// <summary>
        /// Nullable, so an unset employee is sent as no value instead of 0.
        /// </summary>
        [DataMember]
        public int? TapiEmployeeI3D { get; set; }

    }
}
