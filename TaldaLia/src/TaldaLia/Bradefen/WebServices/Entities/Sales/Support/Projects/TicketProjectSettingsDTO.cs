/*
 * Serializable weekly schedule with optional employee and project references and, for each of the
 * seven days, an active flag and integer start and end values. Each day repeats the same
 * three-field pattern, so a change to one day's shape has to be repeated for all seven.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Sales.Support.Projects
{
    [DataContract]
    public class TicketProjectSettingsDTO : BaseDTO
    {
        /// <summary>
        /// Both references are nullable, so a record can exist with neither an employee nor a
        /// project set.
        /// </summary>
        [DataMember] public int? EmployeeI3D { get; set; }

        [DataMember] public int? ProjectI3D { get; set; }

        [DataMember] public bool MondayActive { get; set; }

        /// <summary>
        /// Start and end are plain ints; the class fixes no unit and does not relate them to each
        /// other or to the Active flag, leaving that to the code that reads them.
        /// </summary>
        [DataMember] public int MondayStart { get; set; }

        [DataMember] public int MondayEnd { get; set; }

        [DataMember] public bool TuesdayActive { get; set; }

        [DataMember] public int TuesdayStart { get; set; }

        [DataMember] public int TuesdayEnd { get; set; }

        [DataMember] public bool WednesdayActive { get; set; }

        [DataMember] public int WednesdayStart { get; set; }

        [DataMember] public int WednesdayEnd { get; set; }

        [DataMember] public bool ThursdayActive { get; set; }

        [DataMember] public int ThursdayStart { get; set; }

        [DataMember] public int ThursdayEnd { get; set; }

        [DataMember] public bool FridayActive { get; set; }

        [DataMember] public int FridayStart { get; set; }

        [DataMember] public int FridayEnd { get; set; }

        [DataMember] public bool SaturdayActive { get; set; }

        [DataMember] public int SaturdayStart { get; set; }

        [DataMember] public int SaturdayEnd { get; set; }

        [DataMember] public bool SundayActive { get; set; }

        [DataMember] public int SundayStart { get; set; }

        [DataMember] public int SundayEnd { get; set; }
    }
}
