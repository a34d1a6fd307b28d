/*
 * Holds web settings tied to an optional employee or web account: start page, entry count, e-mail
 * signature, a helpdesk filter string and a set of on/off flags. It is serialized as a data
 * contract.
 */
using TaldaLia.Bradefen.WebServices.Entities;
using System.ServiceModel;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.WebSuite.Administration.Settings
{
    [DataContract]
    public class WebSettingDTO : BaseDTO
    {
        /// <summary>
        /// Both owner ids are nullable, so an entry may name an employee, a web account, both or
        /// neither; the class does not choose between them.
        /// </summary>
        [DataMember]
        public int? EmployeeI3D { get; set; }

        [DataMember]
        public int? WebAccountI3D { get; set; }

        [DataMember]
        public string StartPage { get; set; }

        /// <summary>
        /// A plain int, so an unset count is 0.
        /// </summary>
        [DataMember]
        public int EntryCount { get; set; }

        /// <summary>
        /// This and the following bool flags default to false when not set.
        /// </summary>
        [DataMember]
        public bool IsHelpdesk { get; set; }

        [DataMember]
        public bool IsServiceOrder { get; set; }

        [DataMember]
        public bool IsCart { get; set; }

        [DataMember]
        public bool IsNagios { get; set; }

        [DataMember]
        public bool IsAdministration { get; set; }

        [DataMember]
        public string EMailSignature { get; set; }

        [DataMember]
        public bool DontShowCC { get; set; }

        [DataMember]
        public bool DontShowBCC { get; set; }

        [DataMember]
        public bool UpdateAutoCheck { get; set; }

        [DataMember]
        public bool IsTravelingExpense { get; set; }

        [DataMember]
        public string HelpdeskFilter { get; set; }

        [DataMember]
        public bool Extras { get; set; }

        [DataMember]
        public bool IsTelemarketing { get; set; }

        [DataMember]
        public bool IsCRMActivity { get; set; }

        [DataMember]
        public bool CustomerSearch { get; set; }
    }
}
