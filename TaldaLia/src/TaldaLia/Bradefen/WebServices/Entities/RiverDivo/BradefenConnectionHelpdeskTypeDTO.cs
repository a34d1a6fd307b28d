/*
 * Helpdesk type with a name and an optional deactivation flag, mapped from the host's
 * HelpdeskTypeDTO.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.RiverDivo
{
    [DataContract]
    public class BradefenConnectionHelpdeskTypeDTO : BaseDTO
    {
        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public bool? IsDeactivated { get; set; }

        /// <summary>
        /// Copies I3D, Name and IsDeactivated without transformation, so a null Name or flag passes
        /// through as null.
        /// </summary>
        public static BradefenConnectionHelpdeskTypeDTO Create(global::Bradefen.Data.WebServices.Sales.Support.HelpdeskTypeDTO dto)
        {
            var connectionDto = new BradefenConnectionHelpdeskTypeDTO
            {
                I3D = dto.I3D,
                Name = dto.Name,
                IsDeactivated = dto.IsDeactivated
            };
            return connectionDto;
        }
    }
}
