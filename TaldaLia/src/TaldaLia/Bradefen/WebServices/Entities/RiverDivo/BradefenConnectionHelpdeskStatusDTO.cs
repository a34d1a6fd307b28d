/*
 * Helpdesk status with name, description, number, state, icon bytes and two optional flags, built
 * from the host's HelpdeskStatusDTO.
 */
using System.Runtime.Serialization;

#nullable enable

namespace TaldaLia.Bradefen.WebServices.Entities.RiverDivo
{
    [DataContract]
    public class BradefenConnectionHelpdeskStatusDTO : BaseDTO
    {
        [DataMember]
        public string? Name { get; set; }
        [DataMember]
        public string? Description { get; set; }
        /// <summary>
        /// Declared virtual, so a subclass may override it. It is still serialized as a data
        /// member.
        /// </summary>
        [DataMember]
        public virtual int? Number { get; set; }
        [DataMember]
        public int? State { get; set; }
        [DataMember]
        public byte[]? Icon { get; set; }
        [DataMember]
        public bool? IsDeactivated { get; set; }
        [DataMember]
        public bool? IsInternalCompanyBillingActive { get; set; }

        /// <summary>
        /// Field-by-field copy that includes I3D. Icon shares the source's array rather than
        /// copying it, and each nullable value keeps its null.
        /// </summary>
        public static BradefenConnectionHelpdeskStatusDTO Create(global::Bradefen.Data.WebServices.Sales.Support.HelpdeskStatusDTO dto)
        {
            var res = new BradefenConnectionHelpdeskStatusDTO()
            {
                I3D = dto.I3D,
                Name = dto.Name,
                Description = dto.Description,
                Number = dto.Number,
                State = dto.State,
                Icon = dto.Icon,
                IsDeactivated = dto.IsDeactivated,
                IsInternalCompanyBillingActive = dto.IsInternalCompanyBillingActive
            };
            return res;
        }
    }
}
