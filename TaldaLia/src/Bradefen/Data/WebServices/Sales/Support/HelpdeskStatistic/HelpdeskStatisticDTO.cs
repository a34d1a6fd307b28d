/*
 * Carries helpdesk counters for one personal id as plain ints, together with a name and a
 * Kurzzeichen string, all sent as data members.
 */
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Sales.Support.HelpdeskStatistic
{
    [DataContract()]
    public class HelpdeskStatisticDTO
    {
        [DataMember()]
        public int PersonalI3D { get; set; }

        /// <summary>
        /// The counters are ints and arrive as 0 when missing, so 0 cannot be told apart from an
        /// absent value.
        /// </summary>
        [DataMember()]
        public int NewHelpdesksFromToday { get; set; }

        [DataMember()]
        public int AllOpenHelpdesks { get; set; }

        [DataMember()]
        public int HelpdesksWithPriority { get; set; }

        [DataMember()]
        public int HelpdesksInWork { get; set; }

        [DataMember()]
        public int HelpdesksClosedToday { get; set; }

        [DataMember()]
        public string Name { get; set; }

        [DataMember()]
        public string Kurzzeichen { get; set; }
    }
}
