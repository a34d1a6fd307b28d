/*
 * External program entry in a category, with image, path and command-line arguments, creator and
 * change stamps, and a flag for whether a VPN connection is required.
 */
using System;

namespace Bradefen.Data.Entities.PasswordManager
{
    public class ExternalApplication : BaseEntity
    {
        public int CreatedByI3D { get; set; }
        public int ChangedByI3D { get; set; }
        public DateTime CreatedDate { get; set; }
        public DateTime ChangedDate { get; set; }
        public int CategoryI3D { get; set; }
        public byte[] Image { get; set; }
        public string Name { get; set; }
        public string Path { get; set; }
        public string CommandLineParameters { get; set; }
        public bool VPNRequired { get; set; }
    }

}
