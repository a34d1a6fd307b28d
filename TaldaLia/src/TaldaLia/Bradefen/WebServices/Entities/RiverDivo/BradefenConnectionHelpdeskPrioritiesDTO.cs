/*
 * Helpdesk priority with a name and an optional deactivation flag, mapped from the host DTO.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.RiverDivo
{
    [DataContract]
    public class BradefenConnectionHelpdeskPrioritiesDTO : BaseDTO
    {
        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public bool? IsDeactivated { get; set; }

        /// <summary>
        /// Copies I3D, Name and IsDeactivated. A null IsDeactivated stays null and does not become
        /// false.
        /// </summary>
        public static BradefenConnectionHelpdeskPrioritiesDTO Create(global::Bradefen.Data.WebServices.Sales.Support.HelpdeskPrioritiesDTO dto)
        {
            var connectionDto = new BradefenConnectionHelpdeskPrioritiesDTO
            {
                I3D = dto.I3D,
                Name = dto.Name,
                IsDeactivated = dto.IsDeactivated
            };
            return connectionDto;
        }
    }
}
