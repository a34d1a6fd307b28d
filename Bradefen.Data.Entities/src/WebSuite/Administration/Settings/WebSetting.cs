/*
 * Stores web settings keyed by nullable employee and web account ids. It holds a start page, entry
 * count, e-mail signature, helpdesk filter and a row of bool switches.
 */
namespace Bradefen.Data.Entities.WebSuite.Administration.Settings
{
    public class WebSetting : DBEntity
    {
        public int? EmployeeI3D { get; set; }
        public int? WebAccountI3D { get; set; }
        public string StartPage { get; set; }
        /// <summary>
        /// EntryCount is a non-nullable int, so an unset value reads as 0.
        /// </summary>
        public int EntryCount { get; set; }
        public bool IsHelpdesk { get; set; }
        public bool IsServiceOrder { get; set; }
        public bool IsCart { get; set; }
        public bool IsNagios { get; set; }
        public bool IsAdministration { get; set; }
        public string EMailSignature { get; set; }
        public bool DontShowCC { get; set; }
        public bool DontShowBCC { get; set; }
        public bool UpdateAutoCheck { get; set; }
        public bool IsTravelingExpense { get; set; }
        public string HelpdeskFilter { get; set; }
        public bool Extras { get; set; }
        public bool IsTelemarketing { get; set; }
        public bool IsCRMActivity { get; set; }
        public bool CustomerSearch { get; set; }
    }
}
