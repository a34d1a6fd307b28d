/*
 * Helpdesk category tree. Create maps the host's HelpdeskCategoryDTO and recurses through
 * SubCategories.
 */
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

#nullable enable

namespace TaldaLia.Bradefen.WebServices.Entities.RiverDivo
{
    [DataContract]
    public class BradefenConnectionHelpdeskCategoryDTO : BaseDTO
    {
        [DataMember]
        public List<BradefenConnectionHelpdeskCategoryDTO> SubCategories { get; set; }

        [DataMember]
        public string Name { get; set; }

        /// <summary>
        /// Projects each level's SubCategories through Create into a new list. A null SubCategories
        /// at any level makes Select throw, while an empty one ends that branch.
        /// </summary>
        public static BradefenConnectionHelpdeskCategoryDTO Create(global::Bradefen.Data.WebServices.Sales.Support.HelpdeskCategoryDTO dto)
        {
            var connectionDto = new BradefenConnectionHelpdeskCategoryDTO
            {
                I3D = dto.I3D,
                Name = dto.Name,
                SubCategories = dto.SubCategories.Select(Create).ToList()
            };
            return connectionDto;
        }
    }
}
