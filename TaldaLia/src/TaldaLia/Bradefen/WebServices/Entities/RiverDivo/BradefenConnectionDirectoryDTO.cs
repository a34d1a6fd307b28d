/*
 * Tree node for a file-management directory. Create builds it from the host's DirectoryDTO and
 * recurses into each child, so one call converts a whole subtree.
 */
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

#nullable enable

namespace TaldaLia.Bradefen.WebServices.Entities.RiverDivo
{
    [DataContract]
    public class BradefenConnectionDirectoryDTO : BaseDTO
    {
        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public int? ParentDirectoryI3D { get; set; }

        [DataMember]
        public int DocumentCount { get; set; }

        [DataMember]
        public int FolderCount { get; set; }

        [DataMember]
        public List<BradefenConnectionDirectoryDTO> ChildrenDirectories { get; set; }

        [DataMember]
        public int? Status { get; set; }

        /// <summary>
        /// Copies the scalar fields, then maps ChildrenDirectories through Create itself, depth
        /// first. For example, a root with two children that each hold one subdirectory takes five
        /// calls. Each level's ChildrenDirectories must be non-null, because Select throws on a
        /// null source. An empty list yields an empty list and ends that branch.
        /// </summary>
        public static BradefenConnectionDirectoryDTO Create(global::Bradefen.Data.WebServices.Administration.FileManagement.DirectoryDTO dto)
        {
            var connectionDto = new BradefenConnectionDirectoryDTO
            {
                I3D = dto.I3D,
                Name = dto.Name,
                ParentDirectoryI3D = dto.ParentDirectoryI3D,
                DocumentCount = dto.DocumentCount,
                FolderCount = dto.FolderCount,
                Status = dto.Status,
                ChildrenDirectories = dto.ChildrenDirectories.Select(Create).ToList()
            };
            return connectionDto;
        }
    }
}
